/*
 * While Estado.Mechs_ordered is 1, every tcheck seconds this object is sent its navmesh setup and
 * a move order toward destino.
 */
using UnityEngine;

[System.Serializable]
public class mech_Destiny : MonoBehaviour {

	public float tcheck = 5.0f;
	public float tempo_check;
	public Transform destino;
	public Ambush Estado;
	public int tipoNav = 1;
	
	// Update is called once per frame
	public virtual void Update () {
		if (Estado.Mechs_ordered == 1)
			{
				// The timer pauses, but keeps its value, while Mechs_ordered is not 1.
				tempo_check += Time.deltaTime;
				if (tempo_check >= tcheck)
				{
				gameObject.SendMessage("Setup_ParticularNavMesh", tipoNav);
				tempo_check = 0;
				gameObject.SendMessage("MoveMech", destino.position);
				}
			}
	}
}
