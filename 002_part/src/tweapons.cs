/*
 * Holds one weapon or equipment item's record as public fields on a GameObject kept across scene
 * loads by Awake, with one setter per field. WEAPON and EQUIP start as true and false and are
 * flipped together by setWeapon and setEquip.
 */
using UnityEngine;

[System.Serializable]
public class tweapons : MonoBehaviour {
	public string Name;
	public int    photoID_index;
	public int    Type;
	public int    squadType;
	public int    Armor;
	public int    Health;
	public int    Experience;
	public int    ShortRange;
	public int    LongRange;
	public int    Cover;
	public int    Accuracy;
	public int    TotalKills;
	public int    NumberMissions;
	public int    BOARDED;
	public int    buyPrice;
	public int    usePrice;
	public int    upgradePoints;
	public int    activo;
	public bool   WEAPON;
	public bool   EQUIP;
	public int    Equip_ID;
	public int    w_weight;
	/// <summary>
	/// Fields not set here start at 0 or false, so a new record has EQUIP false and activo 0.
	/// </summary>
	public tweapons () {
		Name = "Brunus";
		Type = 1;
		Armor = 100;
		Health = 100;
		Accuracy = 50;
		WEAPON = true;
	}
	public virtual  void setWeight ( int val ) {
		w_weight = val;
	}
	public virtual  void Awake () {
		Object.DontDestroyOnLoad ( transform.gameObject );
	}
	public virtual  void DeActivate () {
		activo = 0;
	}
	/// <summary>
	/// activo becomes 1 through Activate or PhotoID and 0 through DeActivate.
	/// </summary>
	public virtual  void Activate () {
		activo = 1;
	}
	public virtual  void setID ( int id ) {
		Equip_ID = id;
	}
	/// <summary>
	/// setEquip and setWeapon always write both flags, so calling only these keeps exactly one of
	/// WEAPON and EQUIP true.
	/// </summary>
	public virtual  void setEquip () {
		WEAPON = false;
		EQUIP = true;
	}
	public virtual  void setWeapon () {
		WEAPON = true;
		EQUIP = false;
	}
	public virtual  void setBuyPrice ( int price ) {
		buyPrice = price;
	}
	public virtual  void setUsePrice ( int price ) {
		usePrice = price;
	}
	public virtual  void setBoarded ( int val ) {
		BOARDED = val;
	}
	public virtual  void setName ( string nome ) {
		Name = nome;
	}
	public virtual  void PhotoID ( int id ) {
		photoID_index = id;
		activo = 1;
	}
	public virtual  void setType ( int id ) {
		Type = id;
	}
	public virtual  void setArmor ( int num ) {
		Armor = num;
	}
	public virtual  void setHealth ( int num ) {
		Health = num;
	}
	public virtual  void setExperience ( int num ) {
		Experience = num;
	}
	/// <summary>
	/// Writes ShortRange, despite the "Shot" spelling in the method name.
	/// </summary>
	public virtual  void setShotRangeExperience ( int num ) {
		ShortRange = num;
	}
	public virtual  void setLongRangeExperience ( int num ) {
		LongRange = num;
	}
	public virtual  void setCoverExperience ( int num ) {
		Cover = num;
	}
	public virtual  void setAccuracy ( int num ) {
		Accuracy = num;
	}
	public virtual  void setTotalKills ( int num ) {
		TotalKills = num;
	}
	public virtual  void setNumberMissions ( int num ) {
		NumberMissions = num;
	}
	public virtual  void Main () {
	}
}
