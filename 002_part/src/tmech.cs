/*
 * Holds one mech's stats, pilot link, prices and status flags as public serializable fields on a
 * Unity component. Most members are one-line setters that store their argument unchanged, with no
 * range checks. The activo flag is written by Activate, DeActivate and PhotoID. PhotoID also
 * clears the pilot link when given -1. Awake keeps the owning game object alive across scene
 * loads.
 */
using System;

[System.Serializable]
public class tmech : UnityEngine.MonoBehaviour
{

    public string Name;

    public int photoID_index;
    
    public int pilot_id_index;

    public int Type;

    public int Armor;

    public int Health;

    public float Weight;

    public int Shields;

    public int weapon_slots;

    public int leftArm;

    public int rightArm;

    public int leftTorso;

    public int speed;

    public int rightTorso;

    public int SkillLevel;

    public int SkillToUse;

    public int Experience;

    public int ShortRange;

    public int LongRange;

    public int Accuracy;

    public int TotalKills;

    public int NumberMissions;

    public int BOARDED;

    public int buyPrice;

    public int usePrice;

    public int upgradePoints;

    public int DEAD;

    public int activo;

    public int EquipID;

    public int w_slots;

    public tmech()
    {
        Name = "Brunus";
        // -1 marks no assigned pilot, the same value PhotoID writes when the mech is cleared.
        pilot_id_index = -1;
        Type = 1;
        Armor = 4000;
        Health = 500;
        Weight = 1000;
        Shields = 400;
        speed = 15;
        SkillLevel = 1;
        SkillToUse = 1;
        Accuracy = 50;
    }

    /// <summary>
    /// Resets only name, photo, pilot, type and the boarded and dead flags; Armor, Health, Shields,
    /// prices, experience and activo keep their current values.
    /// </summary>
    public void  DeleteMech () {
        Name = "Brunus";
        photoID_index = 0;
        pilot_id_index = -1;
        Type = 1;
        BOARDED = 0;
        DEAD = 0;
    }

    public void  SetEquipment ( int valor  )  {EquipID = valor;}
    public void  SkillTo_Use ( int valor  )  {SkillToUse = valor;}
    /// <summary>
    /// Writes weapon_slots; SetW_Slots writes the separate w_slots field, so each counter changes
    /// only through its own setter.
    /// </summary>
    public void  SetSlots ( int slot  )  {weapon_slots = slot;}
    public void  SetShields ( int valor  )  {Shields = valor;}

    public void  Activate () {
        activo = 1;
    }

    public void  SetWeight ( float peso  )  {Weight = peso;}
    public void  SetPilot_Index ( int index  )  {pilot_id_index = index;}
    public void  SetLeft ( int num  )  {leftArm = num;}
    public void  SetRight ( int num  )  {rightArm = num;}

    public void  Awake () {
        // Without this the mech component would be destroyed with its scene.
        UnityEngine.Object.DontDestroyOnLoad(((UnityEngine.Component) ((UnityEngine.Component) this.transform) ).gameObject);
    }

    public void  DeActivate () {
        activo = 0;
    }

    public void  setBuyPrice ( int price  )  {buyPrice = price;}
    public void  setUsePrice ( int price  )  {usePrice = price;}
    public void  setBoarded ( int val  )  {BOARDED = val;}
    public void  SetW_Slots ( int val  )  {w_slots = val;}
    public void  setName ( string nome  )  {Name = nome;}

    /// <summary>
    /// For example, PhotoID(-1) sets photoID_index to -1, activo to 0 and pilot_id_index to -1,
    /// while PhotoID(3) sets photoID_index to 3 and activo to 1 and leaves the pilot index as it
    /// was.
    /// </summary>
    public void  PhotoID ( int id  ) {
        
        photoID_index = id;
        if(id == -1)
        {
            this.activo = 0;
            this.pilot_id_index = -1;
        }
        else
            this.activo = 1;
    }

    public void  setType ( int id  )  {Type = id;}
    public void  setArmor ( int num  )  {Armor = num;}
    public void  setHealth ( int num  )  {Health = num;}
    public void  setExperience ( int num  )  {Experience = num;}
    public void  setShotRangeExperience ( int num  )  {ShortRange = num;}
    public void  setLongRangeExperience ( int num  )  {LongRange = num;}
    public void  setCoverExperience ( int num  ) {
        var covere = num;
    }
    public void  setAccuracy ( int num  )  {Accuracy = num;}
    public void  setTotalKills ( int num  )  {TotalKills = num;}
    public void  setNumberMissions ( int num  )  {NumberMissions = num;}

    public void  Main() 
    {
    }
}
