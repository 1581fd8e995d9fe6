/*
 * On start, reads the saved language setting, flags the squad component on the object tagged
 * "Platoon_Load" as loaded, and frees unused assets and memory. Update then counts frame time and
 * loads the "Hangar" scene after 0.3 seconds.
 */
using System;
using UnityEngine;

[System.Serializable]
public class Load_to_Hangar2 : MonoBehaviour
{
    public Int32 LANG;

    public float tmpTempo;
    public Int32 locked;

    public Int32 current_level;
    public Int32 img_type;
    public Int32 str_message;

    public float counter;
    public Int32 passar;

    public Load_to_Hangar2()
    {
        current_level = -1;
        img_type = -1;
        str_message = -1;


        counter = 1;
    }

    public virtual void Start()
    {
        LANG = PlayerPrefs.GetInt("LANGUAGE");

        GameObject go = null;
        go = GameObject.FindWithTag("Platoon_Load");
        SquadsOnCruiser sqadrao00 = go.GetComponent(typeof(SquadsOnCruiser)) as SquadsOnCruiser;
        if (sqadrao00) sqadrao00.Loaded = 1;

        Resources.UnloadUnusedAssets();
        GC.Collect();
    }

    // Update is called once per frame
    public virtual void Update()
    {
        if (locked == 0)
        {
            tmpTempo += Time.deltaTime;
            if (tmpTempo >= 0.3f)
            {
                // Setting locked first stops later frames from requesting the scene load again
                // before the switch happens.
                locked = 1;
                Application.LoadLevel("Hangar");
            }
        }
    }

    public virtual void Main() { }
}
