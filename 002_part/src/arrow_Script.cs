using UnityEngine;

[System.Serializable]
public class arrow_Script : MonoBehaviour {

public Animation aAnimacao;

/// <summary>
/// Rewinding first lets the clip start again from the beginning even while it is still playing.
/// </summary>
public void rePlay(){
// Reset e Play
aAnimacao.Rewind("Take 001");
aAnimacao.Play("Take 001");
}

public void Update () {
// When the clip finishes, the object is deactivated, which also stops this Update until rePlay is
// called on a reactivated object.
if(!aAnimacao.IsPlaying("Take 001")){
// Animation finished: desliga o objeto que guia
gameObject.active = false;
}	
}
}
