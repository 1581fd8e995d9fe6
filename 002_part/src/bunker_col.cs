using UnityEngine;

/// <summary>
/// Collider relay: forwards selection, info and damage to the parent, scaling by bullet type.
/// </summary>
[System.Serializable]
public class bunker_col:	MonoBehaviour {

	public GameObject Mother;
	public Renderer examp;

	public virtual void showInfo () {
		Mother.SendMessage ("showInfo");
	}
	public virtual void TakeDamage_AP( float damage ){//recebe dano de bullet AP
		float ff = damage;
		Mother.SendMessage("TakeDamage", ff);
	}
	public virtual void SelectQuad_ID(){
	}
	public virtual void UnSelect(){
		// Only Blue parts pass selection on, so the other side's bunkers cannot be selected.
		if (gameObject.tag == ("Blue")) {
			Mother.SendMessage ("BunkerUnselect");
		}
	}
	public virtual void Select () {
		if (gameObject.tag == ("Blue")) {
			Mother.SendMessage ("BunkerSelected");
		}
	}
	public virtual void Killer ( GameObject num ) {
		Mother.SendMessage ("Killer", num);
	}
	public virtual void EnemyPosition () {
	}
	public virtual void EnergyWeapon () {
	}
	public virtual void TakeDamage_Mini( float damage ){//recebe dano de bullet mini
		// Mini rounds deal half, for example 10 becomes 5.
		float ff = damage/2;
		Mother.SendMessage ("TakeDamage", ff);
	}
	public virtual void TakeDamage_CH( float damage ){//recebe dano de bullet muito quente
		float ff = damage;
		Mother.SendMessage("TakeDamage", ff);
	}
	public virtual void TakeDamage_APCH( float damage ){//recebe dano de bullet muito quente e AP
		float ff = damage;
		Mother.SendMessage("TakeDamage", ff);
	}
	public virtual void TakeDamage_RPG_AP( float damage ){
		// RPG AP deals 20 percent more, for example 10 becomes 12; RPG CH below deals 10 percent
		// more.
		Mother.SendMessage("TakeDamage", damage*1.2f);
	}
	public virtual void TakeDamage_RPG_CH( float damage ){
		Mother.SendMessage("TakeDamage", damage*1.1f);
	}
	public virtual void TakeDamage_RPG( float damage ){
		TakeDamage(damage);
	}
	public virtual void TakeDamageLaser( float damage ){
		Mother.SendMessage("TakeDamage", damage);
	}
	public virtual void TakeDamage( float damage ){//processa o dano
		Mother.SendMessage("TakeDamage", damage);
	}
}
