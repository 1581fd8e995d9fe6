/*
 * Shows and hides weapon models on a hangar mech. Start cross-fades to Idle. The Show methods
 * enable weapon 1 to 6 on one side, and the Hide methods disable all six on a side. Showing one
 * weapon does not hide the others, so only calling Hide first leaves a single weapon visible on
 * that side.
 */
using UnityEngine;

[System.Serializable]
public class hangar_mech : MonoBehaviour {

public GameObject left1;
public GameObject left2;
public GameObject left3;
public GameObject left4;
public GameObject left5;
public GameObject left6;

public GameObject right1;
public GameObject right2;
public GameObject right3;
public GameObject right4;
public GameObject right5;
public GameObject right6;

public Animation anim_;




public void Start () {
anim_ = GetComponent(typeof(Animation)) as Animation;
	anim_.CrossFade("Idle", 0.1f, PlayMode.StopAll);	
}




/// <summary>
/// Values outside 1 to 6 change nothing.
/// </summary>
public void Show_Right_Weapon(int val){
if(val == 1){
right1.active = true;	
}
else if(val == 2){
right2.active = true;	
}
else if(val == 3){
right3.active = true;	
}
else if(val == 4){
right4.active = true;	
}
else if(val == 5){
right5.active = true;	
}
else if(val == 6){
right6.active = true;	
} 
}


public void Show_Left_Weapon(int val){
// esquerda

	if(val == 1){
	left1.active = true;	
	}
	else if(val == 2){
	left2.active = true;	
	}
	else if(val == 3){
	left3.active = true;	
	}
	else if(val == 4){
	left4.active = true;	
	}
	else if(val == 5){
	left5.active = true;	
	}
	else if(val == 6){
	left6.active = true;	
	}
}






public void Hide_Left(){
	left1.active = false;
	left2.active = false;
	left3.active = false;
	left4.active = false;
	left5.active = false;
	left6.active = false;


}

public void Hide_Right(){
	right1.active = false;
	right2.active = false;
	right3.active = false;
	right4.active = false;
	right5.active = false;
	right6.active = false;


}
}
