/*
 * When calcular is set to 1, a single Update computes a path to destino. If the path is complete,
 * it applies it to its own agent and to six objects through oPath messages. It then logs the
 * status, and state 3 keeps logging it every later frame.
 */
using UnityEngine;

[System.Serializable]
public class teste : MonoBehaviour
{
	public NavMeshAgent myAgent;
	public Transform destino;
	public NavMeshPath path;
	public int calcular;
	public GameObject amigo;
	public GameObject amigo2;
	public GameObject amigo3;
	public GameObject amigo4;
	public GameObject amigo5;
	public GameObject amigo6;

	public void Start()
	{
	}

	public void Update()
	{
		if (calcular == 1)
		{
			calcular = 2;
			path = new NavMeshPath();
			myAgent.CalculatePath(destino.position,path);
		}
		if (calcular == 2)
		{
			calcular = 3;
			if (path.status == NavMeshPathStatus.PathComplete)
			{
				myAgent.SetPath(path);
				amigo.SendMessage("oPath",path);
				amigo2.SendMessage("oPath",path);
				amigo3.SendMessage("oPath",path);
				amigo4.SendMessage("oPath",path);
				amigo5.SendMessage("oPath",path);
				amigo6.SendMessage("oPath",path);
			}
		}
		if (calcular == 3)
		{
			Debug.Log(path.status);
		}
	}
}
