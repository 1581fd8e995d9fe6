using System.Collections;
using UnityEngine;

[System.Serializable]
public class Mech : MonoBehaviour{
	public bool selected = false;
	public bool moving  = false;
	public GameObject unit_selection1;
	public int inCombat = 0;
	public Texture2D mechIcon;
	
	public Vector3 OriginalTarget;
	public Vector3 mydest;
	public NavMeshAgent myAgent;
	
	public bool Ignore_enemy = false;
	public GameObject myTarget;
	public GameObject myDir;
	
	public mainFrame main_gui;
	
	public GameObject torso;
	public GameObject legs;
	public Animation anim_;
	public GameObject mechMuzzle1;
	public GameObject mechMuzzle2;
	
	public AudioClip weapons_sound;
	public float weaponLeft_delay_counter;
	public float weaponLeft_delay=1f;
	public float weaponRight_delay_counter;
	public float weaponRight_delay =1f;
	public float weapon_delay_counter;
	public float weapon_delay =1f;
	public float weapon_random_delay;
	public int weapon_damage = 20;
	
	public GameObject weapon_shot;
	public Transform weapon_shoot_position;
	public Transform weapon_shoot_position2;
	
	
	public string Unit_Name = "";
	public int Unit_Type = 100; //tipo # = mech, helicptero, tanks
	public int SkillLevel = 0; //skill level, cada unit precisa de melhor pilot
	
	
	//pilot settings
	public GameObject Pilot; //mostra o prefab do piloto
	public bool Pilot_Inside = true; //mostra se a mech esta livre
	public Transform pilot_exit; //posicao de saida
	public int MechID;
	
	public Transform iconPos; //icon position
	
	//weapons setup
	//LEFT ARM
	public int weapon_left;
		//right weapons shooting
		public int weapon_right;
	
	//WEAPONS LIST
	public GameObject weapon1_shot;
	public GameObject weapon2_shot;
	public GameObject weapon3_shot;
	public GameObject weapon4_shot;
	public GameObject weapon5_shot;
	public GameObject weapon6_shot;
	
	//left arm weapons
	public GameObject weapon_left1; // no more than one
	public Transform weapon_left1_r1;
	public GameObject weapon_left2; // no more than one
	public Transform weapon_left2_r1;
	public GameObject weapon_left3;
	public GameObject weapon_left4; //five missil, one sound, no more than 2
	public Transform weapon_left4_r1;
	
	public GameObject weapon_left5; //missil rockes
	public Transform weapon_left5_r1;
	public Transform weapon_left5_r2;
	public Transform weapon_left5_r3;
	public Transform weapon_left5_r4;
	
	public GameObject weapon_left6;
	
	//right arm weapons
	public GameObject weapon_right1; 
	public Transform weapon_right1_r1;  
	public GameObject weapon_right2;
	public Transform weapon_right2_r1; 
	public GameObject weapon_right3;
	public GameObject weapon_right4; // missil
	public Transform weapon_right4_r1;
	
	public GameObject weapon_right5; //missil rockes
	public Transform weapon_right5_r1;
	public Transform weapon_right5_r2;
	public Transform weapon_right5_r3;
	public Transform weapon_right5_r4;
	
	public GameObject weapon_right6;
	
	
	public GameObject missil_weapon;
	public GameObject weapon1_effect;
	
	//SOUND WEAPONS
	public AudioClip weapons1_sound;
	public AudioClip weapons2_sound;
	public AudioClip weapons3_sound;
	public AudioClip weapons4_sound;
	public AudioClip weapons5_sound;
	public AudioClip weapons6_sound;
	
	
	
	
	public NavMeshPath caminho; //a minha agent path
	public Vector3 backAngles; //angulo atual da mech para ser usado quando der um destino no update
	public int justClicked=0; //caso der um left clique por cima de um inimigo, a cabeca ira em sua direcao
	
	public int Attacking=0; //estado de ataque. faz a mech ir ate o seu inimigo para atacar
	public float TimertoStop=1f; //tempo para detectar se ele deve ir atras do inimigo selecionado
	
	public int DefenseStance=1; //agressivoq, defensivo, auto max, auto no time to run
	public bool Alerted; //estado de alerta, ele inicia o ataque
	
	public float angulo; //angulo entre a mehc e o inimigo ao qual ele virar caso veja, deve ser pra frente
	
	public float justClickedTime;	//caso der um left click, e estiver todos os inimigos em 180 graus
								//o tempo de delay para se concentrar, caso for maior que X
								//ele ira andar ate o ponto mais longe possivel que estiver na viagem
	public int rodaDir=0; //giro atual para direita -1 ou esquerda 1;
	public float rodaDire=0f; //quanto movimento ele teve
	
	public int LOS=0; //se tiver 1 ele atacara. mostra se ele ta em combate, se true vai ate o alvo sem travar
	public int ROTATING=0; //revisado. ele mostra se esta movendo. 0 nao esta em movimento, movimento 1, 2 em combate
	
	//tipos de movimento:
	// simples: ele olha pro frente a va
	//acelerando: ele anda de frente.
	//correndo: ele corre com o movimento acomulado
	public int Moving_type=0;
	
	public int DistanciaDetect=50; //distancia de ataque. no no codigo minimo de 32 e maximo de 35
	public void TakeDamage(int damage)
	{
		
	}
	public void Start () 
	{	
		// Holding the current position stops the agent from walking anywhere on the first frame.
		myAgent.destination = this.transform.position;
		
		anim_=GetComponent<Animation>();
		
		GameObject MyObj=GameObject.FindWithTag("MainCamera");
		main_gui= MyObj.GetComponent<mainFrame>();
		//animacao
		AnimationSetup();
		
		//verify weapons and enable them
		
		
		//weapons setup
		switch (weapon_left)
		{
			// Only the model of the chosen arm weapon is switched on. Values outside 1–6 leave
			// both arms with no active weapon.
			case 1: weapon_left1.active=true; break;
			case 2: weapon_left2.active=true; break;
			case 3: weapon_left3.active=true; break;
			case 4: weapon_left4.active=true; break;
			case 5: weapon_left5.active=true; break;
			case 6: weapon_left6.active=true; break;
		}
		
		switch (weapon_right)
		{
			case 1: weapon_right1.active=true; break;
			case 2: weapon_right2.active=true; break;
			case 3: weapon_right3.active=true; break;
			case 4: weapon_right4.active=true; break;
			case 5: weapon_right5.active=true; break;
			case 6: weapon_right6.active=true; break;
		}
		
		
	}
	public void ExitMech()
	{
		Pilot_Inside = false;
		GameObject GameObject;		
		// The pilot is created at the origin and moved to the exit point afterwards. It receives
		// this mech's ID so its squad can be linked.
		GameObject = Instantiate (Pilot, new Vector3(0, 0, 0), Quaternion.identity) as GameObject; //Create New Missile		
		GameObject.transform.position=pilot_exit.position; //posicao do missile igual do lancador
		GameObject.SendMessage("setSquadID",MechID);
	}
	public void AnimationSetup()
	{		
		//animacao
		anim_["walk_2"].layer=1;
		anim_["Idle"].layer=1;
		
		anim_.SyncLayer(1);
		
		anim_["walk_2"].speed	= 0.4f;
		anim_["Idle"].speed	= 0.4f;
	
		//comeca com a animacao normal
		anim_.CrossFade("Idle",0.1f,PlayMode.StopAll);
	}
	public void UpdateAnimationBlend(int valor)
	{
		var velocity = new Vector3 (myAgent.velocity.x,0,myAgent.velocity.z);
		float speed = velocity.magnitude;
		
		float animMinimum=1.2f;
		// Only horizontal agent speed counts. Anything at 1.2 or below plays idle.
		if( speed > animMinimum)
		{
			
				//anda
				anim_["walk_2"].speed=1.6f;
				anim_.CrossFade("walk_2");
		}
		else
		{
			anim_.CrossFade("Idle",0.6f,PlayMode.StopAll);
		}
	}
	public void SelectQuad_ID()
	{
	}
	
	public void Select()
	{
		selected = true;
		
		unit_selection1.renderer.enabled = true;
	}
	public void UnSelect()
	{
		selected = false;
		unit_selection1.renderer.enabled = false;
	}
	
	public void ResetAction()
	{		
	}
	
	public void moveSquad(int movimento)
	{		
		Moving_type=movimento;
	}
	/// <summary>
	/// An order arrives as three calls, x then y then z. Only newPosz commits the destination, so x
	/// and y alone change nothing visible. All three are ignored once the pilot has left.
	/// </summary>
	public void newPosx(float targetPositionx)
	{
		bool ispilo=true;
		if (Pilot_Inside==ispilo)
		{
		moving = true;
		myAgent.enabled=true;
		mydest.x = targetPositionx;
		}
	}
	public void newPosy(float targetPositiony)
	{
		bool ispilo=true;
		if (Pilot_Inside==ispilo)
		{
		mydest.y = targetPositiony;
		}
	}
	public void newPosz(float targetPositionz)
	{
		bool ispilo=true;
		if (Pilot_Inside==ispilo)
		{
		mydest.z = targetPositionz;
		
		if (torso)backAngles=torso.transform.eulerAngles;
		
		justClicked = 1;
		
		myAgent.enabled=true;
		myAgent.destination = mydest;
		LOS=0;
	  	rodaDir=0;
		
		OriginalTarget = mydest;
		
		// An order given in combat sets Ignore_enemy. This drops the current target and suppresses
		// detection until the unit is within 1 unit of its destination.
		if (inCombat==1)
		{
			Ignore_enemy=true;
			myTarget=null;
			myDir=null;
		}
		else
		if (Ignore_enemy==ispilo)
		{
			myTarget=null;
			myDir=null;
		}
		
		}
		
	}
	
	public IEnumerator FireWeapons()
	{
		//left weapons shooting 1-6
		
		//1. effect
		//2. plasma thingy
		//3. laser
		//4. ballistic/missil dart shot with sound
		//5. missil barage
		//6. something else yet to ride
		
		Vector3 targetP;
		GameObject go01;
		GameObject go4;
		GameObject go;
		GameObject go1;
		GameObject go2;
		GameObject go3;
		
		//left arm
		if (weapon_left==2)//left is plasma
		{
			// This runs once per call. Update and UpdateMech start this coroutine every frame
			// while engaged, so Time.deltaTime here is one frame's time. The shot fires once the
			// total passes the delay plus a random 0.0–0.9 s.
			weaponLeft_delay_counter+=Time.deltaTime;	//delay para alternar o target
			if (weaponLeft_delay_counter >= weaponLeft_delay + weapon_random_delay)	
			{	
				//delay counter
				weaponLeft_delay_counter=0;
				
				// Random.Range with int arguments returns 0..9, so after dividing by 10 the extra
				// delay is 0.0, 0.1 … 0.9 s. One value is shared by every weapon and by
				// FireWeapon, so each shot re-rolls the jitter for the others too.
				weapon_random_delay= Random.Range(0,10);
				weapon_random_delay/=10;
				// The first plasma shot waits for the inspector value (1 s by default). After that
				// the gap becomes 4 s plus jitter.
				weaponLeft_delay=4;
				if (myTarget)
				{
					GameObject plasma_shot = Instantiate (weapon2_shot, new Vector3(0, 0, 0), Quaternion.identity) as GameObject; //Create New Missile
				
					plasma_shot.GetComponent<LineRenderer>().enabled=true;
					plasma_shot.GetComponent<LineRenderer>().SetVertexCount(2); // start a new line for each ray
					plasma_shot.GetComponent<LineRenderer>().SetPosition(0,  weapon_left2_r1.position); //player position
					plasma_shot.GetComponent<LineRenderer>().SetPosition(1, myTarget.transform.position); // where the ray has hit
					plasma_shot.GetComponent<LineRenderer>().SetWidth(0.1f,0.1f);
					
					plasma_shot.SendMessage("SetTarget",myTarget);
					plasma_shot.SendMessage("Daddy",this.gameObject);
					var targetP1=myTarget.transform.position;
					
					plasma_shot.SendMessage("SetHitPoint",targetP1);
					plasma_shot.SendMessage("SetCannonOrigin",weapon_left2_r1.position);
				}	
			}
		}
		else if (weapon_left==1)//left is effect
		{
			weaponLeft_delay_counter+=Time.deltaTime;	//delay para alternar o target
			if (weaponLeft_delay_counter >= weaponLeft_delay + weapon_random_delay)	
			{	
				//delay counter
				weaponLeft_delay_counter=0;

				weapon_random_delay= Random.Range(0,10);
				weapon_random_delay/=10;
				
				weaponLeft_delay=4;
				if (myTarget)
				{
					targetP = myTarget.transform.position;
					targetP.y=5;
					targetP.x=targetP.x+1;
					
					audio.PlayOneShot(weapons1_sound);
					go01 = Instantiate(weapon1_effect, weapon_left1_r1.position, Quaternion.identity) as GameObject;
				}	
			}
		}
		else if(weapon_left==4)//missil shot sound and real shot
		{
			weaponLeft_delay_counter+=Time.deltaTime;	//delay para alternar o target
			if (weaponLeft_delay_counter >= weaponLeft_delay + weapon_random_delay)	
			{	
				//delay counter
				weaponLeft_delay_counter=0;
				weapon_random_delay= Random.Range(0,10);
				weapon_random_delay/=10;
				
				if (myTarget)
				{
					targetP = myTarget.transform.position;
					targetP.y=3;
					
					audio.PlayOneShot(weapons5_sound);
					go4 = Instantiate(weapon4_shot, weapon_left4_r1.position, Quaternion.identity) as GameObject;
					go4.SendMessage("Target",targetP);
				}	
			}
		}
		else if (weapon_left==5) //probably rocket system
		{
			weaponLeft_delay_counter+=Time.deltaTime;	//delay para alternar o target
			if (weaponLeft_delay_counter >= weaponLeft_delay + weapon_random_delay)	
			{	
				//delay counter
				weaponLeft_delay_counter=0;
				weapon_random_delay= Random.Range(0,10);
				weapon_random_delay/=10;
				// A barrage takes four shots 0.3 s apart, about 1.2 s in all, then waits 12 s plus
				// jitter. Example: 12 + 0.4 = 12.4 s between barrages.
				weaponLeft_delay=12;
				
				if (myTarget)
				{
					targetP = myTarget.transform.position;
					// Each rocket gets its own small offset around the target so the four do not
					// converge on one point.
					targetP.y=targetP.y+1.4f;
					targetP.x=targetP.x+1;
					
					audio.PlayOneShot(weapons5_sound);
					
					go = Instantiate(weapon5_shot, weapon_left5_r1.position, Quaternion.identity) as GameObject;
					go.SendMessage("Target",targetP);
					
					// After each wait, myTarget is read again. Other code can change it between
					// rockets, so every rocket aims at whatever the current target is.
					yield return new WaitForSeconds(0.3f);
					if (!myTarget) yield break;
					audio.PlayOneShot(weapons5_sound);
					go1 = Instantiate(weapon5_shot, weapon_left5_r2.position, Quaternion.identity) as GameObject;
					targetP = myTarget.transform.position;
					targetP.y=targetP.y+1.2f;
					targetP.x=targetP.x-1;
					go1.SendMessage("Target",targetP);
					
					yield return new WaitForSeconds(0.3f);
					if (!myTarget) yield break;
					audio.PlayOneShot(weapons5_sound);
					go2 = Instantiate(weapon5_shot, weapon_left5_r3.position, Quaternion.identity) as GameObject;
					targetP = myTarget.transform.position;
					targetP.y=targetP.y+1.5f;
					targetP.z=targetP.z-1;
					go2.SendMessage("Target",targetP);
					
					yield return new WaitForSeconds(0.3f);
					if (!myTarget) yield break;
					audio.PlayOneShot(weapons5_sound);
					go3 = Instantiate(weapon5_shot, weapon_left5_r4.position, Quaternion.identity) as GameObject;
					targetP = myTarget.transform.position;
					targetP.y=targetP.y+1;
					targetP.x=targetP.x-0.5f;
					go3.SendMessage("Target",targetP);
					
					yield return new WaitForSeconds(0.3f);
					
				}	
			}
		}
		
		//right arm
		if (weapon_right==1)//right is effect
		{
			weaponRight_delay_counter+=Time.deltaTime;	//delay para alternar o target
			if (weaponRight_delay_counter >= weaponRight_delay + weapon_random_delay)	
			{	
				//delay counter
				weaponRight_delay_counter=0;
				weapon_random_delay= Random.Range(0,10);
				weapon_random_delay/=10;
				weaponRight_delay=4;
				if (myTarget)
				{
					targetP = myTarget.transform.position;
					targetP.y=5;
					targetP.x=targetP.x+1;
					
					audio.PlayOneShot(weapons1_sound);
					go01 = Instantiate(weapon1_effect, weapon_right1_r1.position, Quaternion.identity) as GameObject;
				}	
			}
		}
		else if(weapon_right==4)//missil shot sound and real shot
		{
			weaponRight_delay_counter+=Time.deltaTime;	//delay para alternar o target
			if (weaponRight_delay_counter >= weaponRight_delay + weapon_random_delay)	
			{	
				//delay counter
				weaponRight_delay_counter=0;
				weapon_random_delay= Random.Range(0,10);
				weapon_random_delay/=10;
				
				if (myTarget)
				{
					targetP = myTarget.transform.position;
					targetP.y=3;
					
					audio.PlayOneShot(weapons5_sound);
					go4 = Instantiate(weapon4_shot, weapon_right4_r1.position, Quaternion.identity) as GameObject;
					go4.SendMessage("Target",targetP);
				}	
			}
		}
		else if (weapon_right==5) //probably rocket system
		{
			// The right arm keeps its own counter and delay, but shares weapon_random_delay with
			// the left arm.
			weaponRight_delay_counter+=Time.deltaTime;	//delay para alternar o target
			if (weaponRight_delay_counter >= weaponRight_delay + weapon_random_delay)	
			{	
				//delay counter
				weaponRight_delay_counter=0;
				weapon_random_delay= Random.Range(0,10);
				weapon_random_delay/=10;
				
				weaponRight_delay=12;
				
				if (myTarget)
				{
					targetP = myTarget.transform.position;
					targetP.y=targetP.y+2;
					
					audio.PlayOneShot(weapons5_sound);
					go = Instantiate(weapon5_shot, weapon_right5_r1.position, Quaternion.identity) as GameObject;
					go.SendMessage("Target",targetP);
					
					yield return new WaitForSeconds(0.3f);
					if (!myTarget) yield break;
					audio.PlayOneShot(weapons5_sound);
					go1 = Instantiate(weapon5_shot, weapon_right5_r2.position, Quaternion.identity) as GameObject;
					targetP = myTarget.transform.position;
					targetP.y=targetP.y+2;
					targetP.x=targetP.x-0.5f;
					go1.SendMessage("Target",targetP);
					
					yield return new WaitForSeconds(0.3f);
					if (!myTarget) yield break;
					audio.PlayOneShot(weapons5_sound);
					go2 = Instantiate(weapon5_shot, weapon_right5_r3.position, Quaternion.identity) as GameObject;
					targetP = myTarget.transform.position;
					targetP.y=targetP.y+1.8f;
					targetP.z=targetP.z-0.5f;
					go2.SendMessage("Target",targetP);
					
					yield return new WaitForSeconds(0.3f);
					if (!myTarget) yield break;
					audio.PlayOneShot(weapons5_sound);
					go3 = Instantiate(weapon5_shot, weapon_right5_r4.position, Quaternion.identity) as GameObject;
					targetP = myTarget.transform.position;
					targetP.y=targetP.y+1.5f;
					targetP.z=targetP.z-1;
					go3.SendMessage("Target",targetP);
					
					yield return new WaitForSeconds(0.3f);
					
				}	
			}
		}
		

		
	}
	
	
	public void FireWeapon()
	{
		//50% de chance

		// se target igual a null faz nada, 
		// senao, faz 50% de chance da bala ir pro alvo, 50% de chance da bala passar entre o alvo
		//se myTarget eh null faz nada, senao:
		// gera 50% de chance de ser ou passar pro lado
		// gera 50% de chance de ir pro destino ou pra um ponto no ar para confundir o alvo
			
			//delay time cuz of 2.5 sec audio limit
			weapon_delay_counter+=Time.deltaTime;	//delay para alternar o target
			// This is the same accumulate-and-compare timer as the arm weapons, but with its own
			// counter and a 1 s default delay.
			if (weapon_delay_counter >= weapon_delay + weapon_random_delay)	
			{	
				
				//delay counter
				weapon_delay_counter=0;
				
				// The sound plays and the jitter re-rolls even when there is no target.
				weapon_random_delay= Random.Range(0,10);
				weapon_random_delay/=10;
				
				
				//aqui gera o muzzle flash
				
				audio.PlayOneShot(weapons_sound);
				
				
				// With no target, the cycle still resets the counter and plays the sound, but
				// spawns nothing.
				if (myTarget)
				{				
				//pega a chamce de ir pro inimigo ou nao
				int location=Random.Range(0,100);
				
				//se o numero for menos que 50:
				if (location<50)
				{
					
					//aqui gera 50% de chance de ter a chance de ir pro inimigo ou nao
					int sidewhere=Random.Range(0,100);
					
					GameObject prefab;
					Vector3 vec3;
					
					// The muzzle and spawn point are picked by an even coin flip, from values
					// 0..49 versus 50..99.
					if (sidewhere<50)
					{
						mechMuzzle1.active=true;
						mechMuzzle1.SendMessage("Enable_it");
						
						prefab= Instantiate (weapon_shot, new Vector3(0, 0, 0), Quaternion.identity) as GameObject; //Create New Missile
						prefab.transform.position=weapon_shoot_position.position; //posicao do missile igual do lancador
					
						vec3=myTarget.transform.position;
						
					}
					else
					{
						mechMuzzle2.active=true;
						mechMuzzle2.SendMessage("Enable_it");
						
						prefab= Instantiate (weapon_shot, new Vector3(0, 0, 0), Quaternion.identity) as GameObject; //Create New Missile
						prefab.transform.position=weapon_shoot_position2.position; //posicao do missile igual do lancador
						
						vec3=myTarget.transform.position;
						
					}
						var randommissil=Random.Range(0,100);
						// Random.Range(0,100) returns 0..99. "> 50" holds for 49 of the 100
						// values, so +x comes up slightly less often than -x.
						if (randommissil>50) // 50% de chance do missile ir pra esquerda ou pra direita
						{
							vec3.x+=0.7f;
						}
						else
						{
							vec3.x-=0.7f;
						}
						
						var randommissil1=Random.Range(0,100);
						if (randommissil1>50) // 50% de chance do missile ir pra trás ou pra frente
						{
							vec3.z+=0.7f;
						}
						else
						{
							vec3.z-=0.7f;
						}
						// Projectiles are aimed 5 units above the chosen point. A missed shot is
						// offset 0.7 on x and 0.7 on z from the target.
						vec3.y+=5;
						
						
						prefab.SendMessage("Target",vec3);
						// The "Fail" message marks this projectile as a miss. No damage is sent on
						// this branch.
						prefab.SendMessage("Fail",1);
				
				}
				//se for igual ou mais 50, cria o missile que vai diretamente pro inimigo
				else
				{
					//aqui gera 50% de chance de ter a chance de ir pro inimigo ou nao
					int sidewhere=Random.Range(0,100);
					
					GameObject prefab;
					Vector3 vec3;

					if (sidewhere<50)
					{
						mechMuzzle1.active=true;
						mechMuzzle1.SendMessage("Enable_it");
						
						prefab= Instantiate (weapon_shot, new Vector3(0, 0, 0), Quaternion.identity) as GameObject; //Create New Missile
						prefab.transform.position=weapon_shoot_position.position; //posicao do missile igual do lancador
						vec3=myTarget.transform.position;
					}
					else
					{
						mechMuzzle2.active=true;
						mechMuzzle2.SendMessage("Enable_it");
						
						prefab= Instantiate (weapon_shot, new Vector3(0, 0, 0), Quaternion.identity) as GameObject; //Create New Missile
						prefab.transform.position=weapon_shoot_position2.position; //posicao do missile igual do lancador
						vec3=myTarget.transform.position;						
					}
					
					var vec4=vec3;
					vec4.y+=5;
							
					prefab.SendMessage("Target",vec4);
					// Damage is sent directly on the hit branch, at the moment of firing. It does
					// not depend on the projectile arriving.
					myTarget.SendMessage("TakeDamage",weapon_damage);
				}
				
				}
			}
	}
	/// <summary>
	/// Returns the sign only: +1 when targetDir lies to the right of fwd about up in Unity's
	/// left-handed axes, -1 to the left, 0 when they are parallel.
	/// </summary>
	public float AngleDir(Vector3 fwd, Vector3 targetDir, Vector3 up)
	{
	    Vector3 perp = Vector3.Cross(fwd, targetDir);
	    float dir = Vector3.Dot(perp, up);

	    if (dir > 0.0f) {
	        return 1.0f;
		}
	    else if (dir < 0.0f) {
	        return -1.0f;
	    }
	    else {
	        return 0.0f;
	    }
	}
	
	/// <summary>
	/// Returns true unless any collider tagged "Blue" lies within 45 units along the ray. That
	/// includes colliders beyond the target point. With no hits at all, it returns true.
	/// </summary>
	public bool ShootRay(Vector3 origem,Vector3 alvo)	
	{
		bool res=true;
		var fwd = alvo - origem;		
		
		// The 45 length matches the 45-unit engage range checked in Update.
		RaycastHit[] hits =Physics.RaycastAll(origem, fwd, 45);
		for (var i=0;i<hits.Length;i++)
		{
			RaycastHit hit;
			hit=hits[i];
			if (hit.collider.tag=="Blue") res =false; //green==blue igual
		}
		return res;
	}
	
	public void Supression()
	{
		
	}
	
	public void  Update () 
	{	
		//verify if is selected
		if (selected==true)
		{
			// The GUI is rewritten every frame while selected. The name is only shown when a pilot
			// is aboard.
			if (Pilot_Inside==true)main_gui.UnitName=Unit_Name; //toda vez que ele atualizar, exiba o nome da unidade
			main_gui.Unit_Type=Unit_Type;
			main_gui.skillLevel=SkillLevel;
			main_gui.SELECTED_UNIT=this.gameObject;
			main_gui.SelectionU=Unit_Type;
		}
		
		if (torso) //manten a torso na posicao correta
		{
			// The torso follows the legs on x and z only and keeps its own height.
			float leg=legs.transform.position.x;
			Vector3 mylook=torso.transform.position;
			mylook.x=leg;
			torso.transform.position=mylook;
			
			leg=legs.transform.position.z;
			Vector3 mylook1=torso.transform.position;
			mylook1.z=leg;
			torso.transform.position=mylook1;

		}
	
		if (selected==true) unit_selection1.transform.position=this.transform.position;
		
		
		//Mech FOV Code
		if (Pilot_Inside==true)
		{
		
			if (myTarget) //variavel reservada pra ele ja setada a travar o alvo e virar na direcao dele
			{	
				//if red, watch it, else would keep firing at other units
				if (myTarget.tag=="Red")
				{
					if (LOS==1)// se tiver dentro do LOS e estiver atacando, ele continua atacando
					{		
						StartCoroutine(FireWeapons());
						inCombat=1;
					}
				}
				else //caso outro tremtinho apontar o mech na direcao
				{
					myTarget=null;
					myDir=null;
					inCombat=0;
				}
				if (Moving_type==1 && myTarget)
				{
					var dist = Vector3.Distance(transform.position, myTarget.transform.position);
					// In move type 1, the unit halts once the target is within 40 units, by
					// setting the destination to its own position.
					if (dist<40)	myAgent.destination = transform.position;                     
				}
			}
			else
			{
				LOS=0;
			}
		
		GameObject[] gos = null;
		int fire=0;
		// Only the first "Red" unit that sets fire is handled each frame. The rest of the list is
		// skipped.
		gos = GameObject.FindGameObjectsWithTag ("Red");
		ROTATING=0;
		foreach (GameObject go in gos) {
			if (fire==0)
			{
				var distc = Vector3.Distance(transform.position, go.transform.position);
				
				//se a distancia entre o alvo eh menor que 40, eh recomendado colocar menos de 45 pra ter combate infatil, sem desvios repentinos
				if (distc <45)
				{
				
					//se nao ficou em alerta ainda
					if (Alerted==false)
					{
						//verifica se pode atirar
						bool fwd = ShootRay(mechMuzzle1.transform.position,go.transform.position);
						
						// The first clear shot only raises the alert. Turning and locking on
						// happen on later frames.
						if (fwd == true)
						{
							Alerted=true;
							inCombat=1;							
							fire=1;
						}		
						
					}
					else //caso ele esteja alerta, ele persegue devagar ate estar na posicao 180 graus virado pro inimigo
					{
						if (Moving_type==1)
						{
		
							Vector3 target1=go.transform.position; target1.y=transform.position.y;
							float angle = Vector3.Angle(target1- transform.position, transform.forward);
							float dirAngle=AngleDir(transform.forward,target1- transform.position, transform.up);
							
							// The unit turns until the enemy is within 6 degrees of its forward
							// direction, then stops and locks the target.
							if (angle>=6)
							{		
								anim_.CrossFade("walk_2",0.6f,PlayMode.StopAll);
								
								// The turn rate is dirAngle (±1) times deltaTime, which is 1
								// degree per second. Example: closing a 90 degree gap takes about
								// 84 s before the 6 degree cone is reached.
								transform.Rotate(0,dirAngle*Time.deltaTime,0);
								
								fire=1;
								LOS=0;
								ROTATING=1;
							}
							else
							{
								anim_.CrossFade("Idle",0.6f,PlayMode.StopAll);
								ROTATING=0;
								LOS=1;
								myTarget=go;
								fire=1;
							}
						}
					}
				}
			}
		}
		
		// If no enemy produced a shot or turn this frame, the alert, combat state and target are
		// all cleared.
		if (fire==0)
		{
			inCombat=0;
			myTarget=null;
			Alerted=false;
		}		
		}
		//agora faz todo o update do desvio de inimigos
		UpdateAnimationBlend(0);
	}
	
	/// <summary>
	/// The agent is only redirected when its old destination is more than 26 units away. A nearer
	/// destination is left unchanged.
	/// </summary>
	public void StopMech()
	{
		moving=false;
				mydest.x= this.transform.position.x;
				mydest.y= this.transform.position.y;
				mydest.z= this.transform.position.z;
		
		var dist = Vector3.Distance(myAgent.destination, mydest);
		if (dist>26) myAgent.destination =mydest;
			
	}
	
	//atualiza no fisical update
	public void UpdateMech()
	{
		//normaliza o DistanciaDetect
		if (DistanciaDetect<32) DistanciaDetect=32;
		if (DistanciaDetect>35) DistanciaDetect=35;
		
		// tenta pegar o target marcado
		if (myTarget)
		{
			if (myTarget.tag=="Red") //so ataca caso o alvo seja red
			{		
				var dist = Vector3.Distance(transform.position, myTarget.transform.position);
				if (dist<DistanciaDetect)
				{
					
					int found=0; //se ele ja estiver detectando, ele tem chance de virar pro lado dependendo
					if (found==0)
					{					
					
					//detecta um raio da posição
						Vector3 origin1	=myTarget.transform.position;
						origin1.y=origin1.y+1.5f;
						
						Vector3 origin	=transform.position;
						origin.y=origin.y+1.5f;
						Vector3 dir 	= (origin1-origin);		//forward vector
							  
						
						RaycastHit hit;
						int gira=0;
						
						//se tiver algo no meio eh o alvo ou nao,e detectar algo ele ira girar ou andar pra frente
						if (Physics.Raycast(origin,dir, out hit))
						{
							if (hit.collider.tag== "Blue")
							{							
								gira=1;					
							}
						}
						
						gira=0;
						
						
						if (gira==1)
						{					
							//girra pra alguma direcao 50% de chance de girar direita ou esquerda
							Vector3 dirx=dir;
							dirx.Normalize();
							
							//gira pra direcao do inimigo. vai por volta do inimigo
							transform.LookAt(myTarget.transform.position);
							
							//pega o ponto do inimigo porem na direcao oposta
							Vector3 outway=myTarget.transform.position-dirx*2;
							Vector3 outway1;
							int random_2ndway =Random.Range(0,100);
							
							if (random_2ndway<50) outway1 =Vector3.forward+Vector3.right;
							else outway1=Vector3.forward-Vector3.right;
							
							outway1+=outway;
							
							TimertoStop=0.3f;
						}
						else
						{
							
							Vector3 dirx1=dir;
							dirx1.Normalize();
							// The approach point is 3 units short of the target along the line to
							// it, plus a random 0..3 on both x and z. Integer Random.Range
							// excludes 4.
							OriginalTarget=myTarget.transform.position-dirx1*3;
							
							OriginalTarget.x+=Random.Range(0,4);
							OriginalTarget.z+=Random.Range(0,4);
						}
						found=1;
						}
						
						if (found==0) StartCoroutine(FireWeapons());
						inCombat=1;
				}
				else //nao esta dentro do alcance
				{
					myTarget=null;
					myDir = null;
					inCombat=0;
					
				}
			}
			else
				{
				myTarget=null;
				myDir = null;
				inCombat=0;
				}
		}
		
		if (LOS==0)
		{
			var dist1 = Vector3.Distance(transform.position, myAgent.destination);
			// While not locked on, reaching within DistanciaDetect+10 (42–45 units) of the
			// destination stops the agent where it is.
			var dist1D=DistanciaDetect+10;
			if (dist1<dist1D)
			{
				Attacking=0;
				myAgent.destination=transform.position;
			}
		}
		
		if (Ignore_enemy==false)
		{
			if (!myDir) //se ele nao estiver indo em direcao a um inimigo ele inicia a detectar
			{	
				// Enemy scanning only runs while no myDir is chosen. Once one is chosen, the timer
				// branch below runs instead.
				GameObject[] gos = GameObject.FindGameObjectsWithTag ("Red"); //pega todos os inimigos do mapa
				if (inCombat==1) inCombat=0;
				
				//ai enumera os inimigos diferente de null e faz as verificações
				foreach (GameObject go in gos) 
				{
					
					float distc = Vector3.Distance(transform.position, go.transform.position); //compara a distancia do inimigo
					
					
					//se a distancia entre o alvo eh menor que 38, ele detecta o inimigo de longe, 
					if (distc <DistanciaDetect)
					{
						//detecta um raio da posição
						Vector3 origin1	=go.transform.position;
						origin1.y=origin1.y+1.5f;
						
						Vector3 origin	=transform.position;
						origin.y=origin.y+1.5f;
						Vector3 dir 	= (origin1-origin);		//forward vector
							  
						// The ray is one unit longer than the detect range, so a "Blue" blocker up
						// to just past the enemy still counts as blocking.
						RaycastHit[] hits =Physics.RaycastAll(origin, dir, DistanciaDetect+1);
						
						
						int gira=0;
						for (var i=0;i<hits.Length;i++)
						{
							RaycastHit hit;
							hit=hits[i];
							if (hit.collider.tag=="Blue") gira =1;
						}
						
						if (gira==0)
						{		
							//verifica se nao esta em movimento, caso esteja ele ignora e pega o proximo inimigo
							if (myAgent.active==true)
							{
							//ataca alvos proximos antes de se mover, caso no defensivo
							  	var distc3 = Vector3.Distance(transform.position, go.transform.position);
							    // Only enemies closer than 16 units become myDir. They are taken
							    // after a 0.4 s delay.
							    if (distc3 <16)
							    {
							    		TimertoStop=0.4f;
							    		myDir=go;
							    }
							  
							}
						
						}
						else
						if (gira==1)
						{
							TimertoStop=0.4f;
						}
					}
				}
			//se ele ja tiver com o target selecionado pra ir em direcao, ele so verifica se o Timer eh maior que 0	
			} else 
			{
			
				TimertoStop-=Time.deltaTime;
				if (TimertoStop<=0)
				{
					// The target is promoted only after the delay has run out. Within 32 units of
					// the destination the agent stops, so it does not overrun.
					myTarget=myDir;
					
					//verifica se ele esta perto do seu destino, se estiver para pra nao ter erro
					var dist3 = Vector3.Distance(transform.position, myAgent.destination);
					if (dist3<32)StopMech();
				}
				
			}
		}
		else //ignore enemy is true
		{
			var dist_enemy = Vector3.Distance(transform.position, myAgent.destination); 
				    //when it comes to a full stop, already marching in a new direction, ignore_enemy becomes 0 again
				    if (dist_enemy<1)
				    {			    
				    	Ignore_enemy=false;
							    	//retorna a possibiliade de detectar inimigos
				    	TimertoStop=1;
				    } 
		}
		//this is code for continuous movement
		if (myAgent)
		{
			if (inCombat==0 && myAgent.enabled==true)
			{
				var dist2 = Vector3.Distance(transform.position, myAgent.destination);
				// The moving flag is cleared within 0.6 units of the destination, and only out of
				// combat.
				if (dist2<=0.6f)
				{			    			
					if(moving==true) moving=false;
				}
			}
		}
		
	}
	public void OnGUI()
	{
	Vector3 screenPoint;
    
   	Vector3 lugar=iconPos.position;
			    		
            screenPoint = Camera.main.WorldToScreenPoint(lugar);
            // A negative z means the point is behind the camera. Without this check the icon would
            // also be drawn mirrored.
            if (screenPoint.z > 0)
            {
                         GUI.depth = -3;
                        // GUI y runs downward from the top, so the screen y is flipped. The 30×30
                        // icon is centred by subtracting 15.
                        GUI.DrawTexture(new Rect( screenPoint.x-15, Screen.height - screenPoint.y-15,30, 30), mechIcon);
                        GUI.depth = 4;
            }
	}
}
