using UnityEngine;

[System.Serializable]
public partial class Marine1 : MonoBehaviour
{
	public GameObject long_range_pre;
	
	
	// Escolhas dos comandados
	
	//  se inCombat==1 esta em combate
	
	// Movestance 0 =   deslocar em linha - manter a formação - ele se adapta a inclinação e ondicoes do terreno
	// Movestance 1  =   Ir sempre na direção do inimigo
	
	public int moveStance = 0;
	
	//   DefenseStance
	// 0   =  Idle - Sem instrucoes  - abrir fogo apenas quando o lider inimigo abrir fogo
	// 1   =  Defense - Abre fogo com os inimigos que estiverem dentro deste raio
	//        Alem disso tentara restabelecer a posicao mantendo-se em formacao.
	//        para isso percorre 25% do caminho sempre que o spot estiver perdido.
	// 2   =  Patrol  - Abre fogo e inicia uma perseguicao se necessario  em formacao e ao chegar no lugar retorna para o ponto.
	//        se nao retorna  - se chegar sozinho retorna. O ponto de retorno é um dos waypoints onde detectou o adversario.
	//        Na proxima vez comecara por aquele ponto.
	
	
	//  Civilian   =   0 () - AK    1()- Handgun   2() - Invencibilidade simples  - 
	public int Civilian = 0;
	
	//  Backups para Spot-Off e para buscar o alvo em vez de perseguir ou para memorizar o alvo primario e o alvo secundario
	public int GroupID = -1;
	public int GroupID2 =-1;
	
	//  Character configuration
	
	
	public bool canControl = true;  //  Flag  - pode receber inputs
	
	
	
	// Variáveis da Maquina de estados do mural :

public GameObject coverMesh;

public GameObject bloodPrefab;

public GameObject HasShield;
public GameObject Shield_Inst;
	
	public int MoveAway_fromFire = 0;
	public float MoveAway_fromFireTime=0;
	
	public float initdelay=0;
	
	       
	

public GameObject head;
public Material head_material;
public Material head_material_cloak;


public GameObject head2;
public Material head2_material;
public Material head2_material_cloak;

public GameObject torso;
public Material torso_material;
public Material torso_material_cloak;

public GameObject legs;
public Material legs_material;
public Material legs_material_cloak;

public GameObject weaponG;
public Material weapongG_material;
public Material weaponsG_material_cloak;

public GameObject weaponG2;
public Material weaponG2_material;
public Material weaponsG2_material_cloak;

	

	  public GameObject rocketExplosion;
	  public GameObject rocketExplosion_Light;
	
	public int ShockArmor;
public int TacticalArmor;
public int Assault_BallisticShield;
public int AssaultEnergy_Shield;
public int small_Laser;
public int weapon_carry=-1;
public GameObject MuzzleFire;
public Transform weapon_shoot_position;
public GameObject weapon_shot;
public GameObject weapon_shotL;




  public Platoon opelotao;
  public GameObject cubo_destino;
  public GameObject rockets;
  public GameObject oTiro;
  public GameObject muzzleParticle;
  public GameObject muzzleParticle_Light;

public GameObject Grenade_toLaunch;
public GameObject Grenade_toLaunch2;
public GameObject Grenade_Fire_Load;
public GameObject Grenade_Electro_Shrapnel;


public bool crouchedPOS;
public int UnitSurpressed = 0;
public float LeavingSupression = 0;
public float TemporaryArmorTime = 0;

public bool TemporaryArmor_ON = false;

public int long_range = 1;
public int DefenseStance = 0;

public int HEAVY = 0;
public int RPG = 0;
public int LASER = 0;
public int GRENADE_L = 0;



public int crouch_bonus = 0;
public int crouch_armor_bonus = 0;



public bool moving = false;

public bool cover=false;




  public GameObject MyPlatoon;
  public int mySquadID = 0;

  // Character variables
  public NavMeshAgent myAgent;
  public Vector3 mydest;
  public Animation anim_;
  public GameObject myTarget; // o inimigo detectado na nossa frente
  public GameObject myDir;
 

  public AudioClip weapons_sound;
  public AudioClip weapons_sound2;
  public AudioClip weapons_sound3;
  public AudioClip soldier_moving;

 
public float weapon_delay_counter =0;
public float weapon_delay=1;
public float weapon_random_delay;
public float weapon_damage=20;
public float weapon_damage_short=20;
public float critical_chance=5;

public int AP_Rounds;
public int Charged_Rounds;

public int Explosive_Rounds;

public float crouchedSpeed =3;
public float standingSpeed =4;
public float Health = 100;
public float Armor =100;
public float canShootCounter = 0;
public int inCombat = 0;

public Vector3 OriginalTarget;
public float TimertoStop=1;

 public Texture2D soldierIcon;

  // Character Selected ?
  public bool selected=false;
  public bool Ignore_enemy = false;
  public GameObject RagDoll_Mesh;

  public mainFrame main_gui;


  public int anim_action_when_stop = 0;

  public Vector3 posDestino;

  public Vector3 RotationAfterCover;



public bool vamos_avancar = false;

public int DefensiveGround = 0;
public int HighGround = 0;
public int NegativeGround = 0;
public int CoverGround = 0;


  public Texture2D DefensiveGround_Icon;

public Texture2D HighGround_Icon;

public Texture2D NegativeGround_Icon;

public Texture2D Cover_Icon;



public bool CapturingPump = false;
public bool CapturingStarted = false ;
public bool Go_InsideBuilding = false; 



public int guiMessage;
public float guiMessageTime;

public int Attacking;
public int DistanciaDetect = 32;
public int ResistBallistic = 0;
public int ResistEnergy = 0;

public GameObject Barragem_modelo;
public GameObject Devotion_modelo;


public GameObject TuranShieldOriginal;
public GameObject Turan_Instance=null;
public int Turan_Armor = 0;
	public int originalPriority = 0;
	
	
public int fifo = 0;
public bool hasPath=false;
    public bool pathStatus=false;
    public bool pathPending=false;
    public bool isPathStale=false;
	
	
	public bool pequeno_teste=false;
	public bool decide_position_shoot=false;

 public int Ihave_theFlag = 0;

 public GameObject friend1;
                public GameObject friend2;
                public GameObject friend3;
                public GameObject friend4;
                public GameObject friend5;
public virtual void SetVoiceVolume(float value) {
    audio.volume = value;
}

	public AudioClip regenerate;
	public int makeNewPath = 0;
public float time_to_Jump=0;
	
	public NavMeshHit hit;
public NavMeshHit hit_test;
	
	// 0 1 2= Livre 0 - Vivo  1 Morto  
	public int steamSent=0;
	public int steamSent2=0;

	public GameObject plasma_shot;
	public float weapon_damage_original;
	public float weapon_damage_short_original;
	public float velocidade;
	public int grenadeI;
	public float grenadeTimer;
	public int ShootOnce;
	public float shootTimer;
	public Vector3 grenadePos;
	public int dodging;
	public GameObject newTarget;
	public GameObject newPlatoon;
	public GameObject queueTarget;
	public float forceMultiplier = 4.5f;
	public float lobHeight = 4.2f;
	public float lobTime = 1.7f;
	public int inJumping;
	public int Telling;
	public int m_sent;
	public float mine_found_timer;
	public int goingCover;
	public int canIupdate = 1;
	public int tempArmor_type;
	public int tempDamage_type;
	public int tempWeapon_damage;
	public int tempWeapon_damage_short;
	public float TemporaryDamageTime;
	public bool TemporaryDamage_ON;
	public float timer_to_reassing;
	public Vector3 oldTargetPos;
	public Vector3 previous_position;
	public Vector3 oldP;
	public float fixTime;
	public int go_grenade_pos;
	public int turret_supression;
	public float SurpressedTime = 1;
	public int im_killed;
	public int EnergyImpact;
	public Vector3 enemyShootingPosition;
	public int addArmor;
	public int old_long_range;
	public float FireDamage;
	public int X;
	public int Y;
	public int XCX;
	public int XCY;
	public int nGo;
	public int LetsBuild;
	public int noBuild;
	public int XXX1;
	public int YYY1;
	public int YY1;
	public int XY1;
	
	
		
/// <summary>
/// Destroys the instance if present and zeroes the armor even when no shield existed.
/// </summary>
public virtual void DisableTuran()
	{
		if(Turan_Instance)
		Destroy(Turan_Instance);
		Turan_Armor = 0;
		if(Ihave_theFlag==1)
				audio.PlayOneShot(opelotao.Deflector_audio_off, audio.volume); 
		
	}
	
	
	/// <summary>
	/// The shield spawns 1 unit up and 1 unit forward, then becomes a child of the soldier so it
	/// follows the soldier. Turan_Armor is set to 30. Sounds play only for the flag holder, here
	/// and in the other buff toggles.
	/// </summary>
	public virtual void EnableTuran()
	{
		Turan_Instance = (GameObject)Instantiate(opelotao.TuranShieldOriginal, transform.position, transform.rotation);
		float l = Turan_Instance.transform.position.y + 1;
		var newPos1 = Turan_Instance.transform.position;
		newPos1.y = l;
		Turan_Instance.transform.position = newPos1;
		Turan_Instance.transform.position = Turan_Instance.transform.position + transform.forward;
		Turan_Instance.transform.parent = gameObject.transform;
		Turan_Armor = 30;
		if(Ihave_theFlag==1)
				audio.PlayOneShot(opelotao.Deflector_audio_on, audio.volume); 
		
	}
	
	
	public virtual void DevotionOn()
	{
	Devotion_modelo = (GameObject)Instantiate(opelotao.Devotion_Effect, transform.position, transform.rotation);
	Devotion_modelo.transform.parent = gameObject.transform;
	if(Ihave_theFlag==1)
				audio.PlayOneShot(opelotao.Devotion_Clip, audio.volume); 
	}
	
	public virtual void DevotionOff()
	{
		Destroy(Devotion_modelo);
	}
	
	public virtual void BarrageOn()
	{
		Barragem_modelo = (GameObject)Instantiate(opelotao.Barrage_Effect, transform.position, transform.rotation);
	
	}
	
	public virtual void BarrageOff()
	{
		Destroy(Barragem_modelo);
	}


	public virtual void Leonis_Shield_On()
	{
		
		if(HasShield)
			{
				Instantiate(Shield_Inst, transform.position, transform.rotation);
				HasShield.SendMessage("Activate_The_Shield");
				if(Ihave_theFlag==1)
				audio.PlayOneShot(opelotao.Leonis_Fortify_SFX, audio.volume); 
			}
	}
	
	public virtual void Leonis_Shield_Off()
	{
		
		if(HasShield)
			{
				
				Instantiate(Shield_Inst, transform.position, transform.rotation);
				HasShield.SendMessage("Kill_The_Shield");
				if(Ihave_theFlag==1)
				audio.PlayOneShot(opelotao.Leonis_UnFortify_SFX, audio.volume); 
			}
	}
	
	
/// <summary>
/// Swaps each present part to its cloak material, moves the soldier to layer 20 and clears myTarget
/// and myDir. unCloak restores layer 17 but not the target. Parts left unassigned are skipped.
/// </summary>
public virtual void Cloak()
	{
		
		 if(head)
		head.renderer.material = head_material_cloak;
		
		if(head2)
		head2.renderer.material = head2_material_cloak;
		
		if(torso)
		torso.renderer.material = torso_material_cloak;
		
		if(legs)
		legs.renderer.material = legs_material_cloak;
		
		if(weaponG)
		weaponG.renderer.material = weaponsG_material_cloak;
		
		if(weaponG2)
		weaponG2.renderer.material = weaponsG2_material_cloak;
		
		gameObject.layer = 20;
		
		  myTarget = null;
    myDir = null;
		
		if(Ihave_theFlag==1)
				audio.PlayOneShot(opelotao.cloack_on, audio.volume); 
		
	}
	
public virtual void unCloak()
	{
		 if(head)
		head.renderer.material = head_material;
		
		if(head2)
		head2.renderer.material = head2_material;
		
		if(torso)
		torso.renderer.material = torso_material;
		
		if(legs)
		legs.renderer.material = legs_material;
		
		if(weaponG)
		weaponG.renderer.material = weapongG_material;
		
		if(weaponG2)
		weaponG2.renderer.material = weaponG2_material;
		
		gameObject.layer = 17;
		
		if(Ihave_theFlag==1)
				audio.PlayOneShot(opelotao.cloak_off, audio.volume);
		
	}



/// <summary>
/// Keeps up to two group ids. The first free slot of GroupID and GroupID2 is filled first. With
/// both slots taken, fifo alternates which slot is overwritten. For example, with slots (3,5) and
/// fifo 0, id 7 gives (7,5) and fifo 1, then id 9 gives (7,9) and fifo 0.
/// </summary>
public virtual void setGroupM(int id)
{
	if(GroupID==-1)
			{GroupID = id;}
		else
			{
				if(GroupID2==-1)
				{
					GroupID2 = id;
				}
				else
				{
					// Calling with an id already held still overwrites a slot and flips fifo, so
					// the second slot can be lost. For example, (3,5) with fifo 0 and id 5 ends as
					// (5,-1).
					if(fifo==0)
					{
					GroupID=id;
					fifo=1;
					// If the new id equals the other slot, the second slot is cleared so that the
					// same group is never held twice.
					if(GroupID==GroupID2)
					{
					GroupID2= -1;
					}
					}
					else
					{
					GroupID2=id;
					fifo=0;
					if(GroupID==GroupID2)
					{
					GroupID2= -1;
					}
					}
				}
			}
}


virtual public void newRot(Vector3 rot)
{
	RotationAfterCover = rot;
	
	
	
}


virtual public void WhenStop(int valor)
{
	//0-correr;
	//1-idle
	//2-idle2;
	//3-idle3 (preguiçoso)
	anim_action_when_stop = valor;
	
}


/// <summary>
/// Takes control away from the player and sends the agent to posit. It is ignored while control is
/// already locked, so a second call cannot redirect the unit until GiveControl runs. The platoon's
/// revealer is hidden until then.
/// </summary>
virtual public void Lockit_andMove(Vector3 posit)
	{
		if(canControl==true)
		{
		selected = false;
		if(MyPlatoon)
		MyPlatoon.SendMessage("Deactivate_gui");
		canControl = false;
		
		opelotao.revealer.active = false;
		
		
		myAgent.enabled = true;
		myAgent.destination = posit;
		
		
		}
	
	}
	
	virtual public void GiveControl()
	{
		
	canControl = true;
	
	opelotao.revealer.active = true;
	}
	
	
	virtual public void set_Health(float saude)
	{
	  Health = saude;
	}
	
	virtual public void set_Armor(float armadura)
	{
	  Armor = armadura;
	}
	
	virtual public void UpdateStats()
	{
		if(opelotao)
		{
	  Health = opelotao.health;
	  Armor = opelotao.armor;
		}
	}
	
	/// <summary>
	/// Also rebuilds the walkable mask, so obstacles cleared since the last call become walkable.
	/// </summary>
	virtual public void PlayRegenerate()
	{
	audio.PlayOneShot(regenerate);
	
      Remove_Obs();
	}
	
	
	virtual public void hasFlag()
	{
	Ihave_theFlag = 1;
	}
	virtual public void SetSquadID(int id)
	{
      mySquadID = id;
	}
	
	virtual public void SetPlatoon(GameObject plat)
	{
      MyPlatoon = plat;
	}
	
	
	virtual public void ResetAction()
	{
      anim_action_when_stop = 0;
	  
	  pequeno_teste=false;
	}
	
	virtual public void CapturePump()
	{
	
	CapturingStarted = true;	
	}
	
	virtual public void GoInside()
	{
	
	
	Go_InsideBuilding = true;
	}

public virtual void Killer(GameObject myKiller)
	{
	}




public virtual void Kill_old()
{
Vector3 myPos = transform.position;
Quaternion myRot = transform.rotation;
Transform myTrans = transform;


GameObject ragdoll2 = (GameObject)Instantiate(RagDoll_Mesh, this.transform.position, this.transform.rotation);
	Destroy(gameObject);

}

public virtual void metgoragdoll_help()
{
	Kill_old();
}


	/// <summary>
	/// Flags the unit as killed and tells the platoon before the ragdoll helper runs. MyPlatoon
	/// must be set, or the SendMessage call throws.
	/// </summary>
	public virtual void Kill()
	{
     im_killed = 1;
	MyPlatoon.SendMessage("UnitLost");
	
	SendMessage("metgoragdoll_help");
	}



public virtual void AgentStop()
{
float distance = 0;


                distance = Vector3.Distance(transform.position, myAgent.destination);
                
                if(distance < 2.0F || myAgent.remainingDistance <= 1f) //// menor que vamos estar atrasados
                {
                }
                
                if(myAgent.remainingDistance == Mathf.Infinity) ///alvo inalcançavel
                {
                }
                
                
                if(velocidade<=.1F)
                {
                }
}




/// <summary>
/// Returns 1 or -1 depending on which side of fwd targetDir lies around up, and 0 when they are
/// collinear.
/// </summary>
public virtual float AngleDir(Vector3 fwd, Vector3 targetDir, Vector3 up) {
       Vector3 perp = Vector3.Cross(fwd, targetDir);
       float dir = Vector3.Dot(perp, up);
       
       if (dir > 0.0) {
           return 1.0F;
       } else if (dir < 0.0) {
           return -1.0F;
       } else {
           return 0.0F;
       }
   }




/// <summary>
/// Maps a number to a clip, and every cross-fade stops all other clips. Several numbers share a
/// clip: 6, 10 and 14 give standShoot, 3, 12 and 15 give crounched_shoot, 5 and 11 give Idle, 2 and
/// 13 give crounched_idle. Numbers outside 1 to 15 leave the current animation playing.
/// </summary>
public virtual void AnimatiaonManager( int animacao)
{
					if(animacao == 1)
					{
						anim_.CrossFade("crounched_walk", 0.1F, PlayMode.StopAll);
					}
					else if(animacao == 2)
					{
						 anim_.CrossFade("crounched_idle", 0.1F, PlayMode.StopAll);
					}
					else if(animacao == 3)
					{
						  anim_.CrossFade("crounched_shoot", 0.1F,PlayMode.StopAll);
					}
					else if(animacao == 4)
					{
					anim_.CrossFade("running", 0.1F,PlayMode.StopAll);
					}
					else if(animacao == 5)
					{
					    anim_.CrossFade("Idle", 0.1F,PlayMode.StopAll);
					}
					else if(animacao == 6)
					{
					anim_.CrossFade("standShoot", 0.1F,PlayMode.StopAll);
					}
					
					else if(animacao == 7)
					{
					anim_.CrossFade("Idle2", 0.1F,PlayMode.StopAll);
					}
					else if(animacao == 8)
					{
					anim_.CrossFade("Idle3",0.1F,PlayMode.StopAll);
					}
					else if(animacao == 9)
					{
					anim_.CrossFade("crounched_idle2",0.1F,PlayMode.StopAll);
					}
					else if(animacao == 10)
					{
					anim_.CrossFade("standShoot",0.1F,PlayMode.StopAll);
					}
					else if(animacao == 11)
					{
					anim_.CrossFade("Idle",0.1F,PlayMode.StopAll);
					}
					else if(animacao == 12)
					{
					anim_.CrossFade("crounched_shoot",0.1F,PlayMode.StopAll);
					}
					else if(animacao == 13)
					{
					anim_.CrossFade("crounched_idle",0.1F,PlayMode.StopAll);
					}
					else if(animacao == 14)
					{
					anim_.CrossFade("standShoot",0.1F,PlayMode.StopAll);
					}
					else if(animacao == 15)
					{
					anim_.CrossFade("crounched_shoot",0.1F,PlayMode.StopAll);
					}
					
					
}

/// <summary>
/// walk, running and standShoot go on layer 1, so they blend above the layer-0 idles. Shooting
/// clips play at 0.4 speed.
/// </summary>
public virtual void AnimationSetup()
{

anim_["walk"].layer = 1;
anim_["running"].layer = 1;
anim_["standShoot"].layer = 1;
anim_.SyncLayer(1);



anim_["standShoot"].speed = 0.4F;
anim_["crounched_shoot"].speed = 0.4F;
anim_.CrossFade("Idle2", 0.1F,PlayMode.StopAll);
}

/// <summary>
/// Cycles 0, 1, 2 and back to 0.
/// </summary>
public virtual void Defense_Stance_Button()
	{
		DefenseStance ++;
		if(DefenseStance > 2)
		DefenseStance = 0;

	}

public virtual void Attack_Stance_Button()
	{
		moveStance ++;
		if(moveStance > 1)
		moveStance = 0;
	}

public virtual void LongRange_Button()
	{
		if(long_range==1)
		long_range =0;
		else
		long_range = 1;

	}


/// <summary>
/// Does nothing while the unit is suppressed. The new stance is copied from the platoon, which
/// flips its flag before sending this. True means the unit is switching to crouched. Crouching
/// gives a +10 bonus and +5 armor bonus, and standing resets both to 0.
/// </summary>
public virtual void Crouch_Button()
	{
		bool agachado = true;
		if(UnitSurpressed == 0)//se nao estiver surpreso.
		{
		if(opelotao.crouchedPOS==true)
		{
		crouchedPOS = opelotao.crouchedPOS;
		anim_action_when_stop = 0;
		myAgent.speed = crouchedSpeed;
		crouch_bonus = 10;
		crouch_armor_bonus = 5;
		if(oTiro)
		Destroy(oTiro);
    
	
		// agachado is always true here, so this just tests moving. The combat check runs last, so
		// the shoot clip replaces the move or idle clip.
		if(moving == agachado)
		AnimatiaonManager(1);
		else
		AnimatiaonManager(2);
		
		if(inCombat==1)
		AnimatiaonManager(3);
		}
		else
		{
		crouchedPOS = opelotao.crouchedPOS;
		anim_action_when_stop = 0;
		myAgent.speed = standingSpeed;
		crouch_bonus = 0;
		crouch_armor_bonus = 0;
		if(oTiro)
		Destroy(oTiro);
		
		
		if(moving == agachado)
		AnimatiaonManager(4);
		else
		AnimatiaonManager(5);
		
		if(inCombat==1)
		AnimatiaonManager(6);
		
		}
		}
	}	

public virtual void UpdateAnimationBlend(int valor)
{
    // With the default standingSpeed of 4, this gives standing_crouch_change 1.5, crouchedSpeed 2
    // and running_speed_change 4. crouchedSpeed is recomputed on every call, so any inspector
    // value is overwritten unless the unit is suppressed.
    float standing_crouch_change = (standingSpeed/2-(.5f));
	float running_speed_change = standingSpeed;
	crouchedSpeed = standingSpeed/2;
	float static_change = .1f;
	
	
	
	
	
	
	
	// Squad types 36 to 41 keep the full running speed even when HEAVY. Other HEAVY units run 0.3
	// slower, for example 3.7 when standingSpeed is 4.
	if(opelotao.SquadType>=36 && opelotao.SquadType <= 41)
	{
	running_speed_change = standingSpeed;
	}
	else
	{
	if(HEAVY == 1)
	running_speed_change = standingSpeed-(.3f);
	}
	
	// Suppression overrides every speed above: running drops to 2 and crouching to 1.8. It is
	// applied last so it always wins.
	if(UnitSurpressed ==1)
	{
	running_speed_change = 2f;
	standing_crouch_change = 2f;
	crouchedSpeed = 1.8f;
	}

    // Only horizontal velocity counts, so slopes and drops do not make a still soldier look like
    // it is moving.
    Vector3 vel = new Vector3(myAgent.velocity.x,0,myAgent.velocity.z);
    float speed = vel.magnitude;
	
    // Above 0.1 the soldier counts as moving. The running clip is scaled to ground speed, for
    // example 2 m/s over 4 gives a speed of 0.5. Moving units lower their avoidance priority
    // number by 15. In the agent's avoidance a lower number means more important, so idle units
    // give way to moving ones.
    if(speed > static_change)
    {
    	
	myAgent.avoidancePriority = originalPriority-15;
		// increase animation speed relative to agent speed. The idea is that it matches ground speed and agent speed
    	anim_["running"].speed = speed/running_speed_change;
    

    if(crouchedPOS == false)
	{
	
	if(oTiro)
		Destroy(oTiro);
    	// running
		AnimatiaonManager(4);
    	myAgent.speed = running_speed_change;
	}
    else
    {
	
	if(oTiro)
		Destroy(oTiro);
		// crouch moving
	 	AnimatiaonManager(1);

        myAgent.speed = crouchedSpeed;
    	}
    }
    else if(speed == 0)
    {
	
	myAgent.avoidancePriority = originalPriority;
	
	// Values 0 to 3 are the automatic idle states. 0 means the unit just stopped and an idle is
	// picked at random. 1 to 3 replay the idle already picked, so the choice is not rolled again
	// every frame.
	if(anim_action_when_stop < 4)
	{
		if(inCombat==0)// nao esta em combate
		{
    	if(anim_action_when_stop == 0)// acabou de parar
    	{
    	// idle
		//se o personagem esta agachado 
		if(crouchedPOS == false)
		{
			//aqui  para nao repetir mais de uma vez  a mesma animacao esta o 33% - 33% - 33%
			int choose_my_idle = Random.Range(0,100);
			// Random.Range(0,100) with ints returns 0 to 99. That gives 33 standing Idle, 34 Idle2
			// and 33 Idle3 chances out of 100.
			if(choose_my_idle < 33)
			{
				if(oTiro)
				Destroy(oTiro);
				
				if(plasma_shot)
				Destroy(plasma_shot);

				AnimatiaonManager(5); // normal idle
				anim_action_when_stop = 1;
			}
			else if(choose_my_idle >= 33 && choose_my_idle < 67)
			{
				if(oTiro)
				Destroy(oTiro);
				
				if(plasma_shot)
				Destroy(plasma_shot);

				AnimatiaonManager(7); //idle by myself
				anim_action_when_stop = 2;
			}
			else
			{
				if(oTiro)
				Destroy(oTiro);
				
				if(plasma_shot)
				Destroy(plasma_shot);

				AnimatiaonManager(8); //idle too tired
				anim_action_when_stop = 3;
			}
		}
		else
		{
			
			//aqui  para nao repetir mais de uma vez  a mesma animacao esta o 50% - 50%
			int choose_my_idle = Random.Range(0,100);
			// Crouched, the choice is 50/50 between two crouch idles. Both set state 1, so the
			// repeat branch replays crouched_idle from then on.
			if(choose_my_idle < 50)
			{
				if(oTiro)
				Destroy(oTiro);
				
				if(plasma_shot)
				Destroy(plasma_shot);

				AnimatiaonManager(2); // crouch normal idle
				anim_action_when_stop = 1;
			}
			else
			{
				if(oTiro)
				Destroy(oTiro);
				
				if(plasma_shot)
				Destroy(plasma_shot);

				AnimatiaonManager(9); //crouch idle by myself
				anim_action_when_stop = 1;
			}
		}
		}
    	else if(anim_action_when_stop == 1)
    	{
    	// idle  e repeat if is walking
    	
		if(oTiro)
				Destroy(oTiro);
				
		if(plasma_shot)
				Destroy(plasma_shot);
				
	        if(crouchedPOS == false)
    		AnimatiaonManager(5); // standing in place -  loop normal idle 
			else
			AnimatiaonManager(2); // crouch idle
    	}
    	
    	else if(anim_action_when_stop == 2)
    	{
    	// ByMyself    - repeat if is walking
    	
		if(oTiro)
				Destroy(oTiro);
				
		if(plasma_shot)
				Destroy(plasma_shot);
				
	        	if(crouchedPOS == false)
    		AnimatiaonManager(7); // standing in place -  loop bymyself 
			else
			AnimatiaonManager(7); // crouch bymyself
    	}
    	else if(anim_action_when_stop == 3)
    	{
    	// too tired    - repeat if is walking
    	
		if(oTiro)
				Destroy(oTiro);
				
		if(plasma_shot)
				Destroy(plasma_shot);
				
    		AnimatiaonManager(8); // standing in place -  loop too tired - crouch
    	}
		
		
	}
	//controlled by the player
		else if(anim_action_when_stop == 5 && inCombat==0 && Ignore_enemy==false)
		{
    	// idle  e repeat if is walking
    	
		
		//se o personagem esta agachado 
		if(crouchedPOS == false)
		{
			//aqui  para nao repetir mais de uma vez  a mesma animacao esta o 33% - 33% - 33%
			int choose_my_idle = Random.Range(0,100);
			if(choose_my_idle < 33)
			{
				if(oTiro)
				Destroy(oTiro);
				
				if(plasma_shot)
				Destroy(plasma_shot);

				AnimatiaonManager(5); // normal idle
				anim_action_when_stop = 1;
			}
			else if(choose_my_idle >= 33 && choose_my_idle < 67)
			{
				if(oTiro)
				Destroy(oTiro);
				
				if(plasma_shot)
				Destroy(plasma_shot);

				AnimatiaonManager(7); //idle by myself
				anim_action_when_stop = 2;
			}
			else
			{
				if(oTiro)
				Destroy(oTiro);
				
				if(plasma_shot)
				Destroy(plasma_shot);

				AnimatiaonManager(8); //idle too tired
				anim_action_when_stop = 3;
			}
		}
		else
		{
			
			//aqui  para nao repetir mais de uma vez  a mesma animacao esta o 50% - 50%
			int choose_my_idle = Random.Range(0,100);
			if(choose_my_idle < 50)
			{
				if(oTiro)
				Destroy(oTiro);
				
				if(plasma_shot)
				Destroy(plasma_shot);

				AnimatiaonManager(2); // crouch normal idle
				anim_action_when_stop = 1;
			}
			else
			{
				if(oTiro)
				Destroy(oTiro);
				
				if(plasma_shot)
				Destroy(plasma_shot);

				AnimatiaonManager(7); //crouch idle by myself
				anim_action_when_stop = 2;
			}
		}
		
		
		}
    	
    	
    	
   
   
    }// acabou o idle anima
    }
    else
	{
	// Slow but not stopped, and not in combat, always gives Idle2, whatever the stance.
	if(inCombat==0)// nao esta em combate
	{
	if(oTiro)
				Destroy(oTiro);
				
				if(plasma_shot)
				Destroy(plasma_shot);
	
    AnimatiaonManager(7);
	}
	
	}
    


}


////////////////////////////////  AULA DE LASER  ///////////////////////
public virtual void Walk_on_bridge1()
{
    int myMask = myAgent.walkableMask;

    // gets integer representation of NavMeshLayer
    int bridge1 = NavMesh.GetNavMeshLayerFromName("Bridge1");
    // GetNavMeshLayerFromName returns -1 for an unknown area name, so the bit is added only when
    // the area exists. The mask keeps every area the agent already had and only adds this one.
    if (bridge1 >= 0)
    // left shift operator converts value to a bitmask
      myMask |= 1 << bridge1;
      
	  myAgent.walkableMask = myMask;  // agent can walk on bridge1

}

////////////////////////////////  AULA DE LASER  ///////////////////////
public virtual void Remove_Obs()
{
	bool verdadeiro = true;
    // Starts from an empty mask, so any area not added below, including one added earlier by
    // Walk_on_bridge1, is dropped from the agent. Default, Jump and noMech are always granted when
    // they exist.
    int myMask = 0;

    // gets integer representation of NavMeshLayer
    int defaultIndex = NavMesh.GetNavMeshLayerFromName("Default");
    if (defaultIndex >= 0)
    // left shift operator converts value to a bitmask
      myMask |= 1 << defaultIndex; // coloca o Default na mascara
	  
	  int jumpIndex = NavMesh.GetNavMeshLayerFromName("Jump");
	  if (jumpIndex >= 0)
	 	myMask |= 1 << jumpIndex; // coloca o jump na mascara
		
		int noMechIndex = NavMesh.GetNavMeshLayerFromName("noMech");
	  if (noMechIndex >= 0)
	 	myMask |= 1 << noMechIndex; // coloca o noMech na mascara
		
		
		// Looks up the mainFrame on the object tagged MainCamera the first time it is needed and
		// caches it. If no object carries that tag, gui is null and the next line throws.
		if(!main_gui)
	{
		
		GameObject gui = GameObject.FindWithTag("MainCamera");
		main_gui = (mainFrame)gui.GetComponent(typeof(mainFrame));
	}
		
		// ob1
		if( main_gui.Ob1 == verdadeiro)// pode apagar ob1
		{
			int obst1Index = NavMesh.GetNavMeshLayerFromName("Ob1");
			if (obst1Index >= 0)
	 		myMask |= 1 << obst1Index;
		}
		if( main_gui.Ob2 == verdadeiro)// pode apagar ob2
		{
			int obst2Index = NavMesh.GetNavMeshLayerFromName("Ob2");
			if (obst2Index >= 0)
	 		myMask |= 1 << obst2Index;
		}
		if( main_gui.Ob3 == verdadeiro)// pode apagar ob3
		{
			int obst3Index = NavMesh.GetNavMeshLayerFromName("Ob3");
			if (obst3Index >= 0)
	 		myMask |= 1 << obst3Index;
		}
		if( main_gui.Ob4 == verdadeiro)// pode apagar ob4
		{
		
			int obst4Index = NavMesh.GetNavMeshLayerFromName("Ob4");
			if (obst4Index >= 0)
	 		myMask |= 1 << obst4Index;
		}
		if( main_gui.Ob5 == verdadeiro)// pode apagar ob5
		{
			int obst5Index = NavMesh.GetNavMeshLayerFromName("Ob5");
			if (obst5Index >= 0)
	 		myMask |= 1 << obst5Index;
		}
		if( main_gui.Ob6 == verdadeiro)// pode apagar ob6
		{
			int obst6Index = NavMesh.GetNavMeshLayerFromName("Ob6");
			if (obst6Index >= 0)
	 		myMask |= 1 << obst6Index;
		}
		if( main_gui.Ob7 == verdadeiro)// pode apagar ob7
		{
			int obst7Index = NavMesh.GetNavMeshLayerFromName("Ob7");
			if (obst7Index >= 0)
	 		myMask |= 1 << obst7Index;
		}
		if( main_gui.Ob8 == verdadeiro)// pode apagar ob8
		{
			int obst8Index = NavMesh.GetNavMeshLayerFromName("Ob8");
			if (obst8Index >= 0)
	 		myMask |= 1 << obst8Index;
		}
    	
	  // The whole mask is replaced here, not merged. With only Default present, the soldier walks
	  // on Default alone.
	  myAgent.walkableMask = myMask;  // agent can walk on all remaining meshes

}



	

	

}
