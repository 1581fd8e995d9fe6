using UnityEngine;

[System.Serializable]
public class addForce : MonoBehaviour {

public int count;



		public void Start (){

		}

		/// <summary>
		/// Sent by the unit that spawns this ragdoll: the push lands on the next Update.
		/// </summary>
		public void AddForce (){
				count = 1;
		}

		/// <summary>
		/// The first frame only raises count to 1, so the single push lands on the second Update;
		/// resetting to -1000 holds off the next push for about a thousand frames.
		/// </summary>
		public void Update (){
				count++;
				if (count > 1){
				// Random.Range on ints excludes the top, so the scale runs 12000 to 17999.
				int Xforc2 = Random.Range(12000,18000);
				float Zforc2 = Random.Range(0.1f,0.6f);
				
				Vector3 newVector2 = new Vector3(Random.Range(0.1f,0.9f),0,Random.Range(0.1f,0.9f)    );
				newVector2.y = Zforc2;
				rigidbody.AddForce(newVector2 * Xforc2 );
				count = -1000;
				}
		}

}
