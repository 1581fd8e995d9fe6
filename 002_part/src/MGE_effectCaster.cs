/*
 * Drives an effect preview. Each frame it raycasts from the main camera through the mouse, moves
 * moveThis to the hit point and turns this object to face it. Holding the left button spawns the
 * selected muzzle, impact and cartridge effects, at most once every 0.3 seconds. The key pairs
 * w/s, e/d and r/f step forward and back through the muzzle, impact and cartridge arrays. Each
 * step wraps at both ends and updates the matching GUIText label with the selected prefab's name.
 */
using UnityEngine;

[System.Serializable]
public class MGE_effectCaster : MonoBehaviour
{

    public GameObject moveThis;
    private RaycastHit hit;
    /// <summary>
    /// Seconds until the next shot may fire. It counts down in Update and grows by 0.3 with each
    /// shot.
    /// </summary>
    private float cooldown=0;
    /// <summary>
    /// Seconds before another selection key is accepted. It is shared by all six keys and set to
    /// 0.1 after any change.
    /// </summary>
    private float changeCooldown=0;
    private float rndNr;
    
    public GameObject muzzleEffectPlace;
    public GameObject cartridgeEffectPlace;
    
    public GameObject[] muzzleEffect;
    public GUIText guiMuzzleFireText;
    /// <summary>
    /// Each selected index starts at 0. Start reads element 0 of all three arrays, so each array
    /// needs at least one prefab.
    /// </summary>
    private int muzzleEffectSelected;
	
	public GameObject[] cartridgeEffect;
    public GUIText guiCartridgeEffectText;
    private int cartridgeEffectSelected;
	
    public GameObject[] impactEffect;
    public GUIText guiImpactEffectText;
    private int impactEffectSelected;
    
    public void  Start()
    {
        guiMuzzleFireText.text = muzzleEffect[muzzleEffectSelected].name;
        guiImpactEffectText.text = impactEffect[impactEffectSelected].name;
        guiCartridgeEffectText.text = cartridgeEffect[cartridgeEffectSelected].name;
    }
    
    public void  Update()
    {       
        // Both timers only count down while positive, so they can end slightly below 0, and the <=
        // 0 checks still pass.
        if(cooldown>0){
             cooldown-=Time.deltaTime;
        }
        if(changeCooldown>0){
             changeCooldown-=Time.deltaTime;
        }
        
        // If the ray hits nothing, moveThis and this object's facing keep their last values, and
        // shots still spawn at the old impact point.
        Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
        
        if(Physics.Raycast(ray, out hit)){
        
            moveThis.transform.position=hit.point;
            // moveThis copies the rotation of the hit object's transform, not the surface normal,
            // so impacts are oriented like the object that was hit.
            moveThis.transform.rotation = hit.collider.gameObject.transform.rotation;
            transform.LookAt(moveThis.transform);
        }
        
        
    
        // GetMouseButton is true on every frame the button is held, so holding it fires repeatedly
        // at the cooldown rate.
        if(Input.GetMouseButton(0)){
         
            if(cooldown<=0)
            {
            
                
                GameObject NewMuzzleEffect =(GameObject) Instantiate(muzzleEffect[muzzleEffectSelected],muzzleEffectPlace.transform.position,muzzleEffectPlace.transform.rotation);
                // Parenting makes the muzzle effect follow muzzleEffectPlace after it spawns. The
                // impact and cartridge effects stay where they were created.
                NewMuzzleEffect.transform.parent=muzzleEffectPlace.transform;
                Instantiate(impactEffect[impactEffectSelected],moveThis.transform.position,moveThis.transform.rotation);
				Instantiate(cartridgeEffect[cartridgeEffectSelected],cartridgeEffectPlace.transform.position,cartridgeEffectPlace.transform.rotation);
                // Adding keeps any overshoot. If cooldown had reached -0.02, the next shot waits
                // 0.28 seconds.
                cooldown+=0.3f;
                      
                
            }
        }
        
        // GetKeyDown is true only on the press frame. Because of the shared changeCooldown, a
        // second selection key within 0.1 seconds is ignored.
        if(Input.GetKeyDown("w")){
         
            if(changeCooldown<=0)
            {
            
                
                muzzleEffectSelected+=1;
                // Stepping past the last element wraps to 0. With three muzzle effects, pressing w
                // at index 2 selects index 0.
                if(muzzleEffectSelected>muzzleEffect.Length-1){
                    muzzleEffectSelected=0;
                }
                guiMuzzleFireText.text = muzzleEffect[muzzleEffectSelected].name;
                changeCooldown=0.1f;
                      
                
            }
        
        }
        
           if(Input.GetKeyDown("s")){
         
            if(changeCooldown<=0)
            {
            
                
                muzzleEffectSelected-=1;
                // Stepping back from 0 wraps to the last index, which is 2 for a three-element
                // array.
                if(muzzleEffectSelected<0){
                    muzzleEffectSelected=muzzleEffect.Length-1;
                }
                guiMuzzleFireText.text = muzzleEffect[muzzleEffectSelected].name;
                changeCooldown=0.1f;
                      
                
            }
        
        }
        
        
        
         if(Input.GetKeyDown("e")){
         
            if(changeCooldown<=0)
            {
            
                
                // Same forward wrap as the muzzle selection, applied to impactEffect.
                impactEffectSelected+=1;
                if(impactEffectSelected>impactEffect.Length-1){
                    impactEffectSelected=0;
                }
                
                guiImpactEffectText.text = impactEffect[impactEffectSelected].name;
                changeCooldown=0.1f;
                      
                
            }
        
        }
        
        
         if(Input.GetKeyDown("d")){
         
            if(changeCooldown<=0)
            {
            
                
                // Backward wrap for impactEffect. From index 0 it moves to the last element.
                impactEffectSelected-=1;
                if(impactEffectSelected<0){
                    impactEffectSelected=impactEffect.Length-1;
                }
                guiImpactEffectText.text = impactEffect[impactEffectSelected].name;
                changeCooldown=0.1f;
                      
                
            }
        
        }
        
        
        if(Input.GetKeyDown("r")){
         
            if(changeCooldown<=0)
            {
            
                
                // Forward wrap for cartridgeEffect. The label is updated after the index is
                // corrected, so it never reads past the end.
                cartridgeEffectSelected+=1;
                if(cartridgeEffectSelected>cartridgeEffect.Length-1){
                    cartridgeEffectSelected=0;
                }
               
                guiCartridgeEffectText.text = cartridgeEffect[cartridgeEffectSelected].name;
                changeCooldown=0.1f;
                      
                
            }
        
        }
        
        
         if(Input.GetKeyDown("f")){
         
            if(changeCooldown<=0)
            {
            
                
                // Backward wrap for cartridgeEffect, mirroring the other two pairs.
                cartridgeEffectSelected-=1;
                if(cartridgeEffectSelected<0){
                    cartridgeEffectSelected=cartridgeEffect.Length-1;
                }
                
                guiCartridgeEffectText.text = cartridgeEffect[cartridgeEffectSelected].name;
                changeCooldown=0.1f;
                      
                
            }
        
        }
        
         
        
    }
    
    
   
    
    
    
}
