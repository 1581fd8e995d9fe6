/*
 * Picks one of twelve materials at random for the projector at start, then, while deletion is on,
 * adds frame time and destroys the game object at twenty seconds.
 */
using UnityEngine;

[System.Serializable]public class randomMaterial:MonoBehaviour{
public Projector oProjector;
public Material material1;
public Material material2;
public Material material3;
public Material material4;
public Material material5;
public Material material6;
public Material material7;
public Material material8;
public Material material9;
public Material material10;
public Material material11;
public Material material12;
public bool delete_it = true;
public float timer_to_delete;
public virtual  void  Start (){
// The integer overload excludes 12, so i is 0 to 11, one per material field.
int i = Random.Range(0,12);
if(i == 0)
oProjector.material = material1;
else if(i == 1)
oProjector.material = material2;
else if(i == 2)
oProjector.material = material3;
else if(i == 3)
oProjector.material = material4;
else if(i == 4)
oProjector.material = material5;
else if(i == 5)
oProjector.material = material6;
else if(i == 6)
oProjector.material = material7;
else if(i == 7)
oProjector.material = material8;
else if(i == 8)
oProjector.material = material9;
else if(i == 9)
oProjector.material = material10;
else if(i == 10)
oProjector.material = material11;
else if(i == 11)
oProjector.material = material12;
}
public virtual  void  Update (){
bool c1 = true;
if(delete_it == c1)
{
timer_to_delete += Time.deltaTime;
// The timer starts from its inspector value, so starting at 5 destroys the object after about 15
// seconds.
if(!(timer_to_delete < 20.0f))
Destroy(this.gameObject);
}
}
public virtual  void  Main (){
}
}
