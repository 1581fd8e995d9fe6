using System;

[System.Serializable]
public class mainHangar : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// Empty entry point; the hangar scene gets no behaviour from this component.
    /// </summary>
    public void Main()
    {
    }

}
