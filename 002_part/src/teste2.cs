/*
 * Follows a NavMesh path sent to it through an oPath message.
 */
using UnityEngine;

[System.Serializable]
public class teste2 : MonoBehaviour
{
	public NavMeshAgent myAgent;
	public NavMeshPath path;

	public virtual void oPath( NavMeshPath ocaminho )
	{
		myAgent.SetPath(ocaminho);
	}
}
