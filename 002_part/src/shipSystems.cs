using UnityEngine;

/// <summary>
/// A ship that LaserScript beams can hit: its shield and the five systems a beam can be aimed at
/// (see LaserScript.target_engines..target_hangar). Each message takes the beam's damage off the
/// matching part.
/// </summary>
[System.Serializable]
public class shipSystems : MonoBehaviour
{
	public int Shield = 100;
	public int Engine = 100;
	public int Weapons = 100;
	public int HyperDrive = 100;
	public int LifeSupport = 100;
	public int Hangar = 100;

	public virtual void Shield_Impact(int damage)
	{
		Shield = Shield - damage;
	}

	public virtual void TargetEngine(int damage)
	{
		Engine = Engine - damage;
	}

	public virtual void TargetWeapons(int damage)
	{
		Weapons = Weapons - damage;
	}

	public virtual void TargetHyperDrive(int damage)
	{
		HyperDrive = HyperDrive - damage;
	}

	public virtual void TargetLifeSupport(int damage)
	{
		LifeSupport = LifeSupport - damage;
	}

	public virtual void TargetHangar(int damage)
	{
		Hangar = Hangar - damage;
	}
}
