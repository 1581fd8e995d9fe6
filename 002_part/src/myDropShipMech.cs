/*
 * Runs one timed mech drop on its own clock and then removes itself. toCreate, a code from 101 to
 * 109, picks one of nine placeholder and prefab pairs. Start finds the mainFrame component and
 * takes the squad named by its backupName out of the cargo drop ship's SquadsOnCruiser slots,
 * keeping it in backupSquad. Update first reveals the placeholder, then tells mainFrame that the
 * drop ship has arrived, then replaces the placeholder with a spawned mech, and at 20 seconds
 * destroys its own object. Outside survival mode the mech copies its loadout from the MechDeploy
 * tmech whose name matches that squad, Mark_Mech sets BOARDED on the matching cruiser entries, and
 * the squad goes to Dropship_Cargo; in survival mode the mech gets a random loadout. Three 0/1
 * flags make each stage happen only once.
 */
using UnityEngine;

/// <summary>
/// One instance handles one drop, and all of its stage state lives in the public fields below.
/// Unity serializes and shows public fields, so values set in the inspector become the starting
/// state of each stage.
/// </summary>
[System.Serializable]
public class myDropShipMech : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// Drop code. Only 101 to 109 do anything: each picks MechTypeN and Insta_MechN, with N equal
    /// to the code minus 100, so 104 uses MechType4 and Insta_Mech4. Any other value activates no
    /// placeholder and spawns nothing. Outside survival mode the cargo hand-off at the end of the
    /// spawn stage still runs for such a value.
    /// </summary>
    public int toCreate;

    /// <summary>
    /// Seconds gathered from Time.deltaTime on each Update. The arrival, spawn and self-destroy
    /// checks all compare against it, so a nonzero starting value from the inspector moves every
    /// stage earlier by that amount.
    /// </summary>
    public float timeToCreate;

    /// <summary>
    /// A height stored by Opos.
    /// </summary>
    public float OriginalY;

    /// <summary>
    /// Spawn-stage flag. It goes from 0 to 1 the first time the spawn time is reached. Without it
    /// the spawn would repeat on every later frame, because the time condition stays true from then
    /// on.
    /// </summary>
    public int created;

    /// <summary>
    /// Scene placeholder for code 101. The first Update activates it, its position and Euler angles
    /// are copied onto the spawned mech, and it is destroyed after the spawn. MechType2 to
    /// MechType9 follow the same pattern for codes 102 to 109.
    /// </summary>
    public UnityEngine.GameObject MechType1;

    public UnityEngine.GameObject MechType2;

    public UnityEngine.GameObject MechType3;

    public UnityEngine.GameObject MechType4;

    public UnityEngine.GameObject MechType5;

    public UnityEngine.GameObject MechType6;

    public UnityEngine.GameObject MechType7;

    public UnityEngine.GameObject MechType8;

    public UnityEngine.GameObject MechType9;

    /// <summary>
    /// Reveal-stage flag. It is 0 until the first Update has run the placeholder activation chain
    /// and 1 from then on, so the activation happens once.
    /// </summary>
    public int passeiAqui;

    /// <summary>
    /// Prefab that is instantiated for code 101; Insta_Mech2 to Insta_Mech9 serve codes 102 to 109
    /// the same way. The new instance gets its loadout through SendMessage calls. SendMessage
    /// without options requires a receiver, so Unity logs an error when no component on the
    /// instance has a method with that name.
    /// </summary>
    public UnityEngine.GameObject Insta_Mech1;

    public UnityEngine.GameObject Insta_Mech2;

    public UnityEngine.GameObject Insta_Mech3;

    public UnityEngine.GameObject Insta_Mech4;

    public UnityEngine.GameObject Insta_Mech5;

    public UnityEngine.GameObject Insta_Mech6;

    public UnityEngine.GameObject Insta_Mech7;

    public UnityEngine.GameObject Insta_Mech8;

    public UnityEngine.GameObject Insta_Mech9;

    /// <summary>
    /// Set to 1 by the constructor and by Unit_to_Create2.
    /// </summary>
    public int units;

    /// <summary>
    /// The mainFrame component found in Start. It supplies backupName, cargoDropship, SURVIVAL,
    /// dropShipESPERA and dropShipSPAWN, and it receives the Dropship_Arrives message. Update reads
    /// it from the first frame on, so it must be set before then.
    /// </summary>
    public mainFrame main_gui;

    /// <summary>
    /// The squad object taken out of the cargo drop ship's slots by Remove_Mech_From_Cruiser. Its
    /// tsquad Name chooses which MechDeploy tmech supplies the loadout, and outside survival mode
    /// it is passed to Add_Cargo and then cleared. It stays null when no slot matched backupName,
    /// and the loadout-copy paths call GetComponent on it without checking.
    /// </summary>
    public UnityEngine.GameObject backupSquad;

    /// <summary>
    /// Arrival-stage flag. It is 0 until Dropship_Arrives has been sent and 1 afterward, so the
    /// message goes out once per drop.
    /// </summary>
    public int drop_here;

    /// <summary>
    /// Gives units a starting value of 1 when the component is constructed.
    /// </summary>
    public myDropShipMech() => units = 1;

    /// <summary>
    /// Sets the drop code in the same way as Unit_to_Create and also resets units to 1. To be used
    /// it must be called before the first Update, which is when the placeholder is chosen.
    /// </summary>
    public virtual void Unit_to_Create2(int unidade)
    {
        toCreate = unidade;
        units = 1;
    }

    /// <summary>
    /// Sets only the drop code. The reveal stage reads toCreate once, on the first Update, and the
    /// spawn stage reads it again at spawn time. Changing it between those two points spawns from a
    /// placeholder that was never activated.
    /// </summary>
    public virtual void Unit_to_Create(int unidade) => toCreate = unidade;

    /// <summary>
    /// Stores the given height in OriginalY.
    /// </summary>
    public virtual void Opos(float py) => OriginalY = py;

    /// <summary>
    /// Unity calls Start before the first Update of this component, so main_gui and backupSquad are
    /// ready before any stage checks them.
    /// </summary>
    public virtual new void Start()
    {
        UnityEngine.GameObject gameo;
        // FindWithTag returns null when no active object has the MainCamera tag. Calling
        // GetComponent on that null reference on the next line would throw, so the scene must
        // contain such an object that also carries mainFrame.
        gameo = ((UnityEngine.GameObject)UnityEngine.GameObject.FindWithTag("MainCamera"));
        // The typeof lookup returns null when the camera object has no mainFrame. main_gui would
        // then be null, and the next call and every Update would fail on it.
        main_gui = ((mainFrame)gameo.GetComponent(typeof(mainFrame)));
        // Runs once per drop and only after main_gui is set, because it reads backupName and
        // cargoDropship from it.
        this.Remove_Mech_From_Cruiser();
    }

    /// <summary>
    /// Looks through the 30 slots of SquadsOnCruiser on main_gui.cargoDropship for squads whose
    /// tsquad Name equals main_gui.backupName. Each match is removed through Remove_This_Squad, and
    /// the matched object is kept in backupSquad. When nothing matches, backupSquad keeps its
    /// earlier value, which is null unless it was set in the inspector.
    /// </summary>
    public virtual void Remove_Mech_From_Cruiser()
    {
        int i;
        Dropship_Cargo dropCargo;
        // Found flag: it becomes 1 once at least one matching squad has been removed.
        i = 0;
        // Unity's conversion of an object to bool is false for null or destroyed objects. Without
        // a cargo drop ship the method does nothing, and backupSquad is left as it was.
        if (((bool)this.main_gui.cargoDropship))
        {
            int i2;
            i2 = 0;
            SquadsOnCruiser squadsCruiser;
            // The slots searched live on the drop ship object itself. When that object has no
            // SquadsOnCruiser, the scan below is skipped.
            squadsCruiser = ((SquadsOnCruiser)this.main_gui.cargoDropship.GetComponent(typeof(SquadsOnCruiser)));
            if (((bool)squadsCruiser))
            {
                int i3;
                // A fixed scan of indexes 0 to 29, so mySquad_inCruiser must have at least 30
                // entries. Empty or destroyed slots fail the check on the next line and are
                // skipped.
                for (i3 = 0; i3 < 30; ++i3)
                {
                    if (((bool)squadsCruiser.mySquad_inCruiser[i3]))
                    {
                        ++i2;
                        tsquad tsquad2;
                        // Slots whose object has no tsquad component are passed over without being
                        // logged or compared.
                        tsquad2 = ((tsquad)squadsCruiser.mySquad_inCruiser[i3].GetComponent(typeof(tsquad)));
                        if (((bool)tsquad2))
                        {
                            // These two log lines print backupName and the slot object's name for
                            // every occupied slot. The comparison below uses the tsquad Name
                            // field, not the object name, so the logged pair can differ from the
                            // pair that is actually compared.
                            UnityEngine.Debug.Log(((string)this.main_gui.backupName));
                            UnityEngine.Debug.Log(((string)((UnityEngine.Object)tsquad2).name));
                            // C# string equality is ordinal and case-sensitive. Every matching
                            // slot is removed, and backupSquad ends up holding the match at the
                            // highest index. For example, if slots 3 and 7 both match, both are
                            // removed and backupSquad refers to the object from slot 7.
                            if (this.main_gui.backupName == tsquad2.Name)
                            {
                                // backupSquad takes the reference before Remove_This_Squad runs,
                                // so it still holds the object even if the removal clears the
                                // slot.
                                this.backupSquad = squadsCruiser.mySquad_inCruiser[i3];
                                squadsCruiser.Remove_This_Squad(squadsCruiser.mySquad_inCruiser[i3]);
                                i = 1;
                            }
                        }
                    }
                }
            }
            if (i == 1)
            {
                dropCargo = ((Dropship_Cargo)this.main_gui.cargoDropship.GetComponent(typeof(Dropship_Cargo)));
            }
        }
    }

    /// <summary>
    /// Runs four checks in a fixed order on each frame: placeholder reveal, arrival notice, spawn
    /// and self-destroy. The spawn check comes before the destroy check. On the frame where the
    /// timer passes 20, a spawn that is due in that same frame still happens before Destroy is
    /// called.
    /// </summary>
    public virtual new void Update()
    {
        int random;
        int i;
        int j;
        GameObject[] arr;
        int num;
        int len;
        tmech tmech2;
        int my_val;
        GameObject newMech;
        Vector3 v;
        tsquad sq;
        float f;
        int my_num;
        Vector3 v1;
        GameObject newMech1;
        tsquad sq1;
        float f1;
        int my_num1;
        Vector3 v3;
        GameObject newMech2;
        tsquad sq2;
        float f2;
        int my_num2;
        Vector3 v5;
        GameObject newMech3;
        tsquad sq3;
        float f3;
        int my_num3;
        Vector3 v7;
        GameObject newMech4;
        tsquad sq4;
        float f4;
        int my_num4;
        Vector3 v9;
        GameObject newMech5;
        tsquad sq5;
        float f5;
        GameObject newMech6;
        Vector3 v11;
        tsquad sq6;
        float f6;
        GameObject newMech7;
        Vector3 v13;
        tsquad sq7;
        float f7;
        int my_num5;
        GameObject newMech8;
        Vector3 v15;
        tsquad sq8;
        float f8;
        int my_num6;
        Dropship_Cargo dropCargo;
        // Advances the drop clock. At 60 frames per second each call adds about 0.0167, so
        // reaching 20 takes roughly 1200 frames.
        this.timeToCreate = (this.timeToCreate + UnityEngine.Time.deltaTime);
        // One-shot reveal. It runs on the first Update after Start, so it uses whatever toCreate
        // holds at that moment.
        if (this.passeiAqui == 0)
        {
            this.passeiAqui = 1;
            // Only the placeholder for the current code is switched on; the others keep their
            // scene state. The legacy active property sets the object's active state. A code
            // outside 101 to 109 falls through the whole chain and activates nothing.
            if (this.toCreate == 101)
            {
                this.MechType1.active = true;
            }
            else
            {
                if (this.toCreate == 102)
                {
                    this.MechType2.active = true;
                }
                else
                {
                    if (this.toCreate == 103)
                    {
                        this.MechType3.active = true;
                    }
                    else
                    {
                        if (this.toCreate == 104)
                        {
                            this.MechType4.active = true;
                        }
                        else
                        {
                            if (this.toCreate == 105)
                            {
                                this.MechType5.active = true;
                            }
                            else
                            {
                                if (this.toCreate == 106)
                                {
                                    this.MechType6.active = true;
                                }
                                else
                                {
                                    if (this.toCreate == 107)
                                    {
                                        this.MechType7.active = true;
                                    }
                                    else
                                    {
                                        if (this.toCreate == 108)
                                        {
                                            this.MechType8.active = true;
                                        }
                                        else
                                        {
                                            if (this.toCreate == 109)
                                            {
                                                this.MechType9.active = true;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        // One-shot arrival notice, kept separate from the spawn so that the two stages can use
        // different times from mainFrame.
        if (this.drop_here == 0)
        {
            // !(a < b) is true once the timer has reached or passed dropShipESPERA. The limit is
            // read from main_gui on every frame, so changing it before arrival moves the arrival
            // time.
            if (!(this.timeToCreate < this.main_gui.dropShipESPERA))
            {
                // The flag is set as soon as the time condition holds, so Dropship_Arrives is sent
                // only once. SendMessage calls that method on the components of main_gui's object
                // right away.
                this.drop_here = 1;
                ((UnityEngine.Component)this.main_gui).SendMessage("Dropship_Arrives");
            }
        }
        // Spawn gate. For example, with dropShipESPERA at 5 and dropShipSPAWN at 8, the arrival
        // message goes out on the first frame where the timer is at least 5 and the mech spawns
        // when it reaches 8. If dropShipSPAWN is above 20, the object is destroyed at 20 and no
        // mech ever spawns.
        if (!(this.timeToCreate < this.main_gui.dropShipSPAWN))
        {
            if (this.created == 0)
            {
                // The flag is set before branching, so the spawn runs once even for a code that
                // matches no branch.
                this.created = 1;
                // Code 101. Like most of the branches below, this one has a loadout-copy path for
                // non-survival mode and a random path for survival mode.
                if (this.toCreate == 101)
                {
                    // The prefab is created at the placeholder's position with identity rotation.
                    // Its rotation is copied from the placeholder in the lines that follow.
                    newMech = ((UnityEngine.GameObject)UnityEngine.Object.Instantiate(((UnityEngine.Object)this.Insta_Mech1), this.MechType1.transform.position, UnityEngine.Quaternion.identity));
                    // eulerAngles returns a Vector3 copy, so each axis is read into a local,
                    // changed and assigned back as a whole vector. The same steps repeat for y and
                    // z, and every branch below uses this pattern.
                    f = this.MechType1.transform.eulerAngles.x;
                    v = newMech.transform.eulerAngles;
                    v.x = f;
                    newMech.transform.eulerAngles = v;
                    f = this.MechType1.transform.eulerAngles.y;
                    v = newMech.transform.eulerAngles;
                    v.y = f;
                    newMech.transform.eulerAngles = v;
                    f = this.MechType1.transform.eulerAngles.z;
                    v = newMech.transform.eulerAngles;
                    v.z = f;
                    newMech.transform.eulerAngles = v;
                    // A SURVIVAL value of 0 means the loadout is copied from the backup squad's
                    // matching tmech. Any other value gives a random loadout.
                    if (this.main_gui.SURVIVAL == 0)
                    {
                        // Requires backupSquad to be set and to carry tsquad. When
                        // Remove_Mech_From_Cruiser found no match, this call is made on null.
                        sq = ((tsquad)this.backupSquad.GetComponent(typeof(tsquad)));
                        // FindGameObjectsWithTag returns only active objects and an empty array
                        // when none are tagged. With no match the loop does nothing, and the mech
                        // keeps the prefab's own loadout.
                        arr = ((UnityEngine.GameObject[])UnityEngine.GameObject.FindGameObjectsWithTag("MechDeploy"));
                        for (i = 0, len = arr.Length; i < len; ++i)
                        {
                            tmech2 = ((tmech)arr[i].GetComponent(typeof(tmech)));
                            // Matching is by exact string equality of the two Name fields. Every
                            // matching tmech sends the full set of messages again and calls
                            // Mark_Mech again, so duplicate names repeat the work.
                            if (((bool)tmech2) && (tmech2.Name == sq.Name))
                            {
                                // These five messages pass the matched tmech's left arm, right
                                // arm, equipment ID, photo index and name to the new mech's
                                // components, in that order.
                                newMech.SendMessage("SetLeftWeapon_Arm", tmech2.leftArm);
                                newMech.SendMessage("SetRightWeapon_Arm", tmech2.rightArm);
                                newMech.SendMessage("SetEquip", tmech2.EquipID);
                                newMech.SendMessage("setPhotoID", tmech2.photoID_index);
                                newMech.SendMessage("setName", tmech2.Name);
                                // Sets the BOARDED flag on cruiser entries with the same name; see
                                // Mark_Mech.
                                this.Mark_Mech(tmech2.Name);
                            }
                        }
                    }
                    else
                    {
                        // Range with int arguments excludes the maximum, so this gives 0 to 39 in
                        // four bands of ten, each chosen about 25 percent of the time. For
                        // example, 27 misses the first two bands and lands in 20 to 29, giving 5
                        // on both arms.
                        my_num = UnityEngine.Random.Range(0, 40);
                        if (my_num < 10)
                        {
                            newMech.SendMessage("SetLeftWeapon_Arm", 3);
                            newMech.SendMessage("SetRightWeapon_Arm", 3);
                        }
                        else
                        {
                            // 10 to 19: left arm 3, right arm 1.
                            if ((my_num >= 10) && (my_num < 20))
                            {
                                newMech.SendMessage("SetLeftWeapon_Arm", 3);
                                newMech.SendMessage("SetRightWeapon_Arm", 1);
                            }
                            else
                            {
                                if ((my_num >= 20) && (my_num < 30))
                                {
                                    newMech.SendMessage("SetLeftWeapon_Arm", 5);
                                    newMech.SendMessage("SetRightWeapon_Arm", 5);
                                }
                                else
                                {
                                    // By this point only 30 to 39 remain, so this test always
                                    // passes here and sets 4 on both arms.
                                    if (my_num >= 30)
                                    {
                                        newMech.SendMessage("SetLeftWeapon_Arm", 4);
                                        newMech.SendMessage("SetRightWeapon_Arm", 4);
                                    }
                                }
                            }
                        }
                        // Every survival mech gets equipment 1, a fixed name and a photo ID from
                        // Range(200, 214), which gives one of the fourteen values 200 to 213.
                        newMech.SendMessage("SetEquip", 1);
                        newMech.SendMessage("setPhotoID", UnityEngine.Random.Range(200, 214));
                        newMech.SendMessage("setName", "Vince");
                    }
                    // The placeholder is destroyed only after its transform has been read. Unity
                    // waits until the end of the frame to remove the object.
                    GameObject.Destroy(((UnityEngine.Object)this.MechType1));
                }
                else
                {
                    // Code 102. This branch has no SURVIVAL test, so it always copies the loadout
                    // from backupSquad and needs that field set in survival mode too.
                    if (this.toCreate == 102)
                    {
                        newMech1 = ((UnityEngine.GameObject)UnityEngine.Object.Instantiate(((UnityEngine.Object)this.Insta_Mech2), this.MechType2.transform.position, UnityEngine.Quaternion.identity));
                        f1 = this.MechType2.transform.eulerAngles.x;
                        v1 = newMech1.transform.eulerAngles;
                        v1.x = f1;
                        newMech1.transform.eulerAngles = v1;
                        f1 = this.MechType2.transform.eulerAngles.y;
                        v1 = newMech1.transform.eulerAngles;
                        v1.y = f1;
                        newMech1.transform.eulerAngles = v1;
                        f1 = this.MechType2.transform.eulerAngles.z;
                        v1 = newMech1.transform.eulerAngles;
                        v1.z = f1;
                        newMech1.transform.eulerAngles = v1;
                        // Fails in the same way as the other copy paths when backupSquad is null.
                        sq1 = ((tsquad)this.backupSquad.GetComponent(typeof(tsquad)));
                        // Logs the squad name once before the search and again for each MechDeploy
                        // object that carries a tmech.
                        UnityEngine.Debug.Log(((string)sq1.Name));
                        arr = ((UnityEngine.GameObject[])UnityEngine.GameObject.FindGameObjectsWithTag("MechDeploy"));
                        for (j = 0, num = arr.Length; j < num; ++j)
                        {
                            tmech2 = ((tmech)arr[j].GetComponent(typeof(tmech)));
                            if (((bool)tmech2))
                            {
                                UnityEngine.Debug.Log(((string)sq1.Name));
                                // Same exact-name match as the other branches; every match sends
                                // the full message set and calls Mark_Mech.
                                if (tmech2.Name == sq1.Name)
                                {
                                    newMech1.SendMessage("SetLeftWeapon_Arm", tmech2.leftArm);
                                    newMech1.SendMessage("SetRightWeapon_Arm", tmech2.rightArm);
                                    newMech1.SendMessage("SetEquip", tmech2.EquipID);
                                    newMech1.SendMessage("setPhotoID", tmech2.photoID_index);
                                    newMech1.SendMessage("setName", tmech2.Name);
                                    this.Mark_Mech(tmech2.Name);
                                }
                            }
                        }
                        // Removes the code 102 placeholder at the end of the frame, after the
                        // copy.
                        GameObject.Destroy(((UnityEngine.Object)this.MechType2));
                    }
                    else
                    {
                        // Code 103. It matches code 101 step for step, including the four random
                        // bands.
                        if (this.toCreate == 103)
                        {
                            newMech2 = ((UnityEngine.GameObject)UnityEngine.Object.Instantiate(((UnityEngine.Object)this.Insta_Mech3), this.MechType3.transform.position, UnityEngine.Quaternion.identity));
                            f2 = this.MechType3.transform.eulerAngles.x;
                            v3 = newMech2.transform.eulerAngles;
                            v3.x = f2;
                            newMech2.transform.eulerAngles = v3;
                            f2 = this.MechType3.transform.eulerAngles.y;
                            v3 = newMech2.transform.eulerAngles;
                            v3.y = f2;
                            newMech2.transform.eulerAngles = v3;
                            f2 = this.MechType3.transform.eulerAngles.z;
                            v3 = newMech2.transform.eulerAngles;
                            v3.z = f2;
                            newMech2.transform.eulerAngles = v3;
                            // The same mode split as code 101.
                            if (this.main_gui.SURVIVAL == 0)
                            {
                                sq2 = ((tsquad)this.backupSquad.GetComponent(typeof(tsquad)));
                                arr = ((UnityEngine.GameObject[])UnityEngine.GameObject.FindGameObjectsWithTag("MechDeploy"));
                                for (my_num = 0, my_val = arr.Length; my_num < my_val; ++my_num)
                                {
                                    tmech2 = ((tmech)arr[my_num].GetComponent(typeof(tmech)));
                                    if (((bool)tmech2) && (tmech2.Name == sq2.Name))
                                    {
                                        newMech2.SendMessage("SetLeftWeapon_Arm", tmech2.leftArm);
                                        newMech2.SendMessage("SetRightWeapon_Arm", tmech2.rightArm);
                                        newMech2.SendMessage("SetEquip", tmech2.EquipID);
                                        newMech2.SendMessage("setPhotoID", tmech2.photoID_index);
                                        newMech2.SendMessage("setName", tmech2.Name);
                                        this.Mark_Mech(tmech2.Name);
                                    }
                                }
                            }
                            else
                            {
                                // 0 to 39, split into the same four ten-wide bands as code 101.
                                random = UnityEngine.Random.Range(0, 40);
                                if (random < 10)
                                {
                                    newMech2.SendMessage("SetLeftWeapon_Arm", 3);
                                    newMech2.SendMessage("SetRightWeapon_Arm", 3);
                                }
                                else
                                {
                                    if ((random >= 10) && (random < 20))
                                    {
                                        newMech2.SendMessage("SetLeftWeapon_Arm", 3);
                                        newMech2.SendMessage("SetRightWeapon_Arm", 1);
                                    }
                                    else
                                    {
                                        if ((random >= 20) && (random < 30))
                                        {
                                            newMech2.SendMessage("SetLeftWeapon_Arm", 5);
                                            newMech2.SendMessage("SetRightWeapon_Arm", 5);
                                        }
                                        else
                                        {
                                            if (random >= 30)
                                            {
                                                newMech2.SendMessage("SetLeftWeapon_Arm", 4);
                                                newMech2.SendMessage("SetRightWeapon_Arm", 4);
                                            }
                                        }
                                    }
                                }
                                newMech2.SendMessage("SetEquip", 1);
                                newMech2.SendMessage("setPhotoID", UnityEngine.Random.Range(200, 214));
                                newMech2.SendMessage("setName", "Vince");
                            }
                            // Removes the code 103 placeholder after its pose has been copied.
                            GameObject.Destroy(((UnityEngine.Object)this.MechType3));
                        }
                        else
                        {
                            // Code 104. Its survival path has three random bands instead of four.
                            if (this.toCreate == 104)
                            {
                                newMech3 = ((UnityEngine.GameObject)UnityEngine.Object.Instantiate(((UnityEngine.Object)this.Insta_Mech4), this.MechType4.transform.position, UnityEngine.Quaternion.identity));
                                f3 = this.MechType4.transform.eulerAngles.x;
                                v5 = newMech3.transform.eulerAngles;
                                v5.x = f3;
                                newMech3.transform.eulerAngles = v5;
                                f3 = this.MechType4.transform.eulerAngles.y;
                                v5 = newMech3.transform.eulerAngles;
                                v5.y = f3;
                                newMech3.transform.eulerAngles = v5;
                                f3 = this.MechType4.transform.eulerAngles.z;
                                v5 = newMech3.transform.eulerAngles;
                                v5.z = f3;
                                newMech3.transform.eulerAngles = v5;
                                // The copy path is the same as for code 101.
                                if (this.main_gui.SURVIVAL == 0)
                                {
                                    sq3 = ((tsquad)this.backupSquad.GetComponent(typeof(tsquad)));
                                    arr = ((UnityEngine.GameObject[])UnityEngine.GameObject.FindGameObjectsWithTag("MechDeploy"));
                                    for (my_num1 = 0, my_val = arr.Length; my_num1 < my_val; ++my_num1)
                                    {
                                        tmech2 = ((tmech)arr[my_num1].GetComponent(typeof(tmech)));
                                        if (((bool)tmech2) && (tmech2.Name == sq3.Name))
                                        {
                                            newMech3.SendMessage("SetLeftWeapon_Arm", tmech2.leftArm);
                                            newMech3.SendMessage("SetRightWeapon_Arm", tmech2.rightArm);
                                            newMech3.SendMessage("SetEquip", tmech2.EquipID);
                                            newMech3.SendMessage("setPhotoID", tmech2.photoID_index);
                                            newMech3.SendMessage("setName", tmech2.Name);
                                            this.Mark_Mech(tmech2.Name);
                                        }
                                    }
                                }
                                else
                                {
                                    // Range(0, 30) gives 0 to 29 in three bands, each chosen about
                                    // a third of the time. For example, 15 lands in 10 to 19 and
                                    // gives left 3, right 1.
                                    random = UnityEngine.Random.Range(0, 30);
                                    if (random < 10)
                                    {
                                        newMech3.SendMessage("SetLeftWeapon_Arm", 3);
                                        newMech3.SendMessage("SetRightWeapon_Arm", 3);
                                    }
                                    else
                                    {
                                        if ((random >= 10) && (random < 20))
                                        {
                                            newMech3.SendMessage("SetLeftWeapon_Arm", 3);
                                            newMech3.SendMessage("SetRightWeapon_Arm", 1);
                                        }
                                        else
                                        {
                                            // Only 20 to 29 remain here, so this always passes and
                                            // sets 4 on both arms.
                                            if (random >= 20)
                                            {
                                                newMech3.SendMessage("SetLeftWeapon_Arm", 4);
                                                newMech3.SendMessage("SetRightWeapon_Arm", 4);
                                            }
                                        }
                                    }
                                    newMech3.SendMessage("SetEquip", 1);
                                    newMech3.SendMessage("setPhotoID", UnityEngine.Random.Range(200, 214));
                                    newMech3.SendMessage("setName", "Vince");
                                }
                                // Removes the code 104 placeholder.
                                GameObject.Destroy(((UnityEngine.Object)this.MechType4));
                            }
                            else
                            {
                                // Code 105. It matches code 104 except for its last random band.
                                if (this.toCreate == 105)
                                {
                                    newMech4 = ((UnityEngine.GameObject)UnityEngine.Object.Instantiate(((UnityEngine.Object)this.Insta_Mech5), this.MechType5.transform.position, UnityEngine.Quaternion.identity));
                                    f4 = this.MechType5.transform.eulerAngles.x;
                                    v7 = newMech4.transform.eulerAngles;
                                    v7.x = f4;
                                    newMech4.transform.eulerAngles = v7;
                                    f4 = this.MechType5.transform.eulerAngles.y;
                                    v7 = newMech4.transform.eulerAngles;
                                    v7.y = f4;
                                    newMech4.transform.eulerAngles = v7;
                                    f4 = this.MechType5.transform.eulerAngles.z;
                                    v7 = newMech4.transform.eulerAngles;
                                    v7.z = f4;
                                    newMech4.transform.eulerAngles = v7;
                                    if (this.main_gui.SURVIVAL == 0)
                                    {
                                        sq4 = ((tsquad)this.backupSquad.GetComponent(typeof(tsquad)));
                                        arr = ((UnityEngine.GameObject[])UnityEngine.GameObject.FindGameObjectsWithTag("MechDeploy"));
                                        for (my_num2 = 0, my_val = arr.Length; my_num2 < my_val; ++my_num2)
                                        {
                                            tmech2 = ((tmech)arr[my_num2].GetComponent(typeof(tmech)));
                                            if (((bool)tmech2) && (tmech2.Name == sq4.Name))
                                            {
                                                newMech4.SendMessage("SetLeftWeapon_Arm", tmech2.leftArm);
                                                newMech4.SendMessage("SetRightWeapon_Arm", tmech2.rightArm);
                                                newMech4.SendMessage("SetEquip", tmech2.EquipID);
                                                newMech4.SendMessage("setPhotoID", tmech2.photoID_index);
                                                newMech4.SendMessage("setName", tmech2.Name);
                                                this.Mark_Mech(tmech2.Name);
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Three bands over 0 to 29, as for code 104.
                                        random = UnityEngine.Random.Range(0, 30);
                                        if (random < 10)
                                        {
                                            newMech4.SendMessage("SetLeftWeapon_Arm", 3);
                                            newMech4.SendMessage("SetRightWeapon_Arm", 3);
                                        }
                                        else
                                        {
                                            if ((random >= 10) && (random < 20))
                                            {
                                                newMech4.SendMessage("SetLeftWeapon_Arm", 3);
                                                newMech4.SendMessage("SetRightWeapon_Arm", 1);
                                            }
                                            else
                                            {
                                                // 20 to 29 gives left 3, right 4, while code 104
                                                // gives 4 on both arms for the same band.
                                                if (random >= 20)
                                                {
                                                    newMech4.SendMessage("SetLeftWeapon_Arm", 3);
                                                    newMech4.SendMessage("SetRightWeapon_Arm", 4);
                                                }
                                            }
                                        }
                                        newMech4.SendMessage("SetEquip", 1);
                                        newMech4.SendMessage("setPhotoID", UnityEngine.Random.Range(200, 214));
                                        newMech4.SendMessage("setName", "Vince");
                                    }
                                    // Removes the code 105 placeholder.
                                    GameObject.Destroy(((UnityEngine.Object)this.MechType5));
                                }
                                else
                                {
                                    // Code 106. It matches code 101, including the four random
                                    // bands and their weapon pairs.
                                    if (this.toCreate == 106)
                                    {
                                        newMech5 = ((UnityEngine.GameObject)UnityEngine.Object.Instantiate(((UnityEngine.Object)this.Insta_Mech6), this.MechType6.transform.position, UnityEngine.Quaternion.identity));
                                        f5 = this.MechType6.transform.eulerAngles.x;
                                        v9 = newMech5.transform.eulerAngles;
                                        v9.x = f5;
                                        newMech5.transform.eulerAngles = v9;
                                        f5 = this.MechType6.transform.eulerAngles.y;
                                        v9 = newMech5.transform.eulerAngles;
                                        v9.y = f5;
                                        newMech5.transform.eulerAngles = v9;
                                        f5 = this.MechType6.transform.eulerAngles.z;
                                        v9 = newMech5.transform.eulerAngles;
                                        v9.z = f5;
                                        newMech5.transform.eulerAngles = v9;
                                        if (this.main_gui.SURVIVAL == 0)
                                        {
                                            sq5 = ((tsquad)this.backupSquad.GetComponent(typeof(tsquad)));
                                            arr = ((UnityEngine.GameObject[])UnityEngine.GameObject.FindGameObjectsWithTag("MechDeploy"));
                                            for (my_num3 = 0, my_val = arr.Length; my_num3 < my_val; ++my_num3)
                                            {
                                                tmech2 = ((tmech)arr[my_num3].GetComponent(typeof(tmech)));
                                                if (((bool)tmech2) && (tmech2.Name == sq5.Name))
                                                {
                                                    newMech5.SendMessage("SetLeftWeapon_Arm", tmech2.leftArm);
                                                    newMech5.SendMessage("SetRightWeapon_Arm", tmech2.rightArm);
                                                    newMech5.SendMessage("SetEquip", tmech2.EquipID);
                                                    newMech5.SendMessage("setPhotoID", tmech2.photoID_index);
                                                    newMech5.SendMessage("setName", tmech2.Name);
                                                    this.Mark_Mech(tmech2.Name);
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // 0 to 39 in four bands of ten.
                                            random = UnityEngine.Random.Range(0, 40);
                                            if (random < 10)
                                            {
                                                newMech5.SendMessage("SetLeftWeapon_Arm", 3);
                                                newMech5.SendMessage("SetRightWeapon_Arm", 3);
                                            }
                                            else
                                            {
                                                if ((random >= 10) && (random < 20))
                                                {
                                                    newMech5.SendMessage("SetLeftWeapon_Arm", 3);
                                                    newMech5.SendMessage("SetRightWeapon_Arm", 1);
                                                }
                                                else
                                                {
                                                    if ((random >= 20) && (random < 30))
                                                    {
                                                        newMech5.SendMessage("SetLeftWeapon_Arm", 5);
                                                        newMech5.SendMessage("SetRightWeapon_Arm", 5);
                                                    }
                                                    else
                                                    {
                                                        if (random >= 30)
                                                        {
                                                            newMech5.SendMessage("SetLeftWeapon_Arm", 4);
                                                            newMech5.SendMessage("SetRightWeapon_Arm", 4);
                                                        }
                                                    }
                                                }
                                            }
                                            newMech5.SendMessage("SetEquip", 1);
                                            newMech5.SendMessage("setPhotoID", UnityEngine.Random.Range(200, 214));
                                            newMech5.SendMessage("setName", "Vince");
                                        }
                                        // Removes the code 106 placeholder.
                                        GameObject.Destroy(((UnityEngine.Object)this.MechType6));
                                    }
                                    else
                                    {
                                        // Code 107. It uses four random bands but mixes the arms,
                                        // and its right arm is never 1.
                                        if (this.toCreate == 107)
                                        {
                                            newMech6 = ((UnityEngine.GameObject)UnityEngine.Object.Instantiate(((UnityEngine.Object)this.Insta_Mech7), this.MechType7.transform.position, UnityEngine.Quaternion.identity));
                                            f6 = this.MechType7.transform.eulerAngles.x;
                                            v11 = newMech6.transform.eulerAngles;
                                            v11.x = f6;
                                            newMech6.transform.eulerAngles = v11;
                                            f6 = this.MechType7.transform.eulerAngles.y;
                                            v11 = newMech6.transform.eulerAngles;
                                            v11.y = f6;
                                            newMech6.transform.eulerAngles = v11;
                                            f6 = this.MechType7.transform.eulerAngles.z;
                                            v11 = newMech6.transform.eulerAngles;
                                            v11.z = f6;
                                            newMech6.transform.eulerAngles = v11;
                                            if (this.main_gui.SURVIVAL == 0)
                                            {
                                                sq6 = ((tsquad)this.backupSquad.GetComponent(typeof(tsquad)));
                                                arr = ((UnityEngine.GameObject[])UnityEngine.GameObject.FindGameObjectsWithTag("MechDeploy"));
                                                for (my_num4 = 0, my_val = arr.Length; my_num4 < my_val; ++my_num4)
                                                {
                                                    tmech2 = ((tmech)arr[my_num4].GetComponent(typeof(tmech)));
                                                    if (((bool)tmech2) && (tmech2.Name == sq6.Name))
                                                    {
                                                        newMech6.SendMessage("SetLeftWeapon_Arm", tmech2.leftArm);
                                                        newMech6.SendMessage("SetRightWeapon_Arm", tmech2.rightArm);
                                                        newMech6.SendMessage("SetEquip", tmech2.EquipID);
                                                        newMech6.SendMessage("setPhotoID", tmech2.photoID_index);
                                                        newMech6.SendMessage("setName", tmech2.Name);
                                                        this.Mark_Mech(tmech2.Name);
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                // 0 to 39 in four bands: 0 to 9 gives 3 and 3, 10 to
                                                // 19 gives 3 and 5, 20 to 29 gives 5 and 3, and 30
                                                // to 39 gives 4 and 3. For example, 33 gives left 4,
                                                // right 3.
                                                random = UnityEngine.Random.Range(0, 40);
                                                if (random < 10)
                                                {
                                                    newMech6.SendMessage("SetLeftWeapon_Arm", 3);
                                                    newMech6.SendMessage("SetRightWeapon_Arm", 3);
                                                }
                                                else
                                                {
                                                    if ((random >= 10) && (random < 20))
                                                    {
                                                        newMech6.SendMessage("SetLeftWeapon_Arm", 3);
                                                        newMech6.SendMessage("SetRightWeapon_Arm", 5);
                                                    }
                                                    else
                                                    {
                                                        if ((random >= 20) && (random < 30))
                                                        {
                                                            newMech6.SendMessage("SetLeftWeapon_Arm", 5);
                                                            newMech6.SendMessage("SetRightWeapon_Arm", 3);
                                                        }
                                                        else
                                                        {
                                                            if (random >= 30)
                                                            {
                                                                newMech6.SendMessage("SetLeftWeapon_Arm", 4);
                                                                newMech6.SendMessage("SetRightWeapon_Arm", 3);
                                                            }
                                                        }
                                                    }
                                                }
                                                newMech6.SendMessage("SetEquip", 1);
                                                newMech6.SendMessage("setPhotoID", UnityEngine.Random.Range(200, 214));
                                                newMech6.SendMessage("setName", "Vince");
                                            }
                                            // Removes the code 107 placeholder.
                                            GameObject.Destroy(((UnityEngine.Object)this.MechType7));
                                        }
                                        else
                                        {
                                            // Code 108. Its survival path makes no random weapon
                                            // choice.
                                            if (this.toCreate == 108)
                                            {
                                                newMech7 = ((UnityEngine.GameObject)UnityEngine.Object.Instantiate(((UnityEngine.Object)this.Insta_Mech8), this.MechType8.transform.position, UnityEngine.Quaternion.identity));
                                                f7 = this.MechType8.transform.eulerAngles.x;
                                                v13 = newMech7.transform.eulerAngles;
                                                v13.x = f7;
                                                newMech7.transform.eulerAngles = v13;
                                                f7 = this.MechType8.transform.eulerAngles.y;
                                                v13 = newMech7.transform.eulerAngles;
                                                v13.y = f7;
                                                newMech7.transform.eulerAngles = v13;
                                                f7 = this.MechType8.transform.eulerAngles.z;
                                                v13 = newMech7.transform.eulerAngles;
                                                v13.z = f7;
                                                newMech7.transform.eulerAngles = v13;
                                                if (this.main_gui.SURVIVAL == 0)
                                                {
                                                    sq7 = ((tsquad)this.backupSquad.GetComponent(typeof(tsquad)));
                                                    arr = ((UnityEngine.GameObject[])UnityEngine.GameObject.FindGameObjectsWithTag("MechDeploy"));
                                                    for (my_num5 = 0, my_val = arr.Length; my_num5 < my_val; ++my_num5)
                                                    {
                                                        tmech2 = ((tmech)arr[my_num5].GetComponent(typeof(tmech)));
                                                        if (((bool)tmech2) && (tmech2.Name == sq7.Name))
                                                        {
                                                            newMech7.SendMessage("SetLeftWeapon_Arm", tmech2.leftArm);
                                                            newMech7.SendMessage("SetRightWeapon_Arm", tmech2.rightArm);
                                                            newMech7.SendMessage("SetEquip", tmech2.EquipID);
                                                            newMech7.SendMessage("setPhotoID", tmech2.photoID_index);
                                                            newMech7.SendMessage("setName", tmech2.Name);
                                                            this.Mark_Mech(tmech2.Name);
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    // Every survival mech for this code gets left 3 and
                                                    // right 5. Only the photo ID is random here.
                                                    newMech7.SendMessage("SetLeftWeapon_Arm", 3);
                                                    newMech7.SendMessage("SetRightWeapon_Arm", 5);
                                                    newMech7.SendMessage("SetEquip", 1);
                                                    newMech7.SendMessage("setPhotoID", UnityEngine.Random.Range(200, 214));
                                                    newMech7.SendMessage("setName", "Vince");
                                                }
                                                // Removes the code 108 placeholder.
                                                GameObject.Destroy(((UnityEngine.Object)this.MechType8));
                                            }
                                            else
                                            {
                                                // Code 109, the last code handled. Any higher or
                                                // lower value spawns nothing.
                                                if (this.toCreate == 109)
                                                {
                                                    newMech8 = ((UnityEngine.GameObject)UnityEngine.Object.Instantiate(((UnityEngine.Object)this.Insta_Mech9), this.MechType9.transform.position, UnityEngine.Quaternion.identity));
                                                    f8 = this.MechType9.transform.eulerAngles.x;
                                                    v15 = newMech8.transform.eulerAngles;
                                                    v15.x = f8;
                                                    newMech8.transform.eulerAngles = v15;
                                                    f8 = this.MechType9.transform.eulerAngles.y;
                                                    v15 = newMech8.transform.eulerAngles;
                                                    v15.y = f8;
                                                    newMech8.transform.eulerAngles = v15;
                                                    f8 = this.MechType9.transform.eulerAngles.z;
                                                    v15 = newMech8.transform.eulerAngles;
                                                    v15.z = f8;
                                                    newMech8.transform.eulerAngles = v15;
                                                    if (this.main_gui.SURVIVAL == 0)
                                                    {
                                                        sq8 = ((tsquad)this.backupSquad.GetComponent(typeof(tsquad)));
                                                        arr = ((UnityEngine.GameObject[])UnityEngine.GameObject.FindGameObjectsWithTag("MechDeploy"));
                                                        for (my_num6 = 0, my_val = arr.Length; my_num6 < my_val; ++my_num6)
                                                        {
                                                            tmech2 = ((tmech)arr[my_num6].GetComponent(typeof(tmech)));
                                                            if (((bool)tmech2) && (tmech2.Name == sq8.Name))
                                                            {
                                                                newMech8.SendMessage("SetLeftWeapon_Arm", tmech2.leftArm);
                                                                newMech8.SendMessage("SetRightWeapon_Arm", tmech2.rightArm);
                                                                newMech8.SendMessage("SetEquip", tmech2.EquipID);
                                                                newMech8.SendMessage("setPhotoID", tmech2.photoID_index);
                                                                newMech8.SendMessage("setName", tmech2.Name);
                                                                this.Mark_Mech(tmech2.Name);
                                                            }
                                                        }
                                                    }
                                                    else
                                                    {
                                                        // 0 to 29 in three bands: 0 to 9 gives 4 and 3, 10
                                                        // to 19 gives 3 and 5, and 20 to 29 gives 5 and 4.
                                                        // For example, 9 gives left 4, right 3.
                                                        random = UnityEngine.Random.Range(0, 30);
                                                        if (random < 10)
                                                        {
                                                            newMech8.SendMessage("SetLeftWeapon_Arm", 4);
                                                            newMech8.SendMessage("SetRightWeapon_Arm", 3);
                                                        }
                                                        else
                                                        {
                                                            if ((random >= 10) && (random < 20))
                                                            {
                                                                newMech8.SendMessage("SetLeftWeapon_Arm", 3);
                                                                newMech8.SendMessage("SetRightWeapon_Arm", 5);
                                                            }
                                                            else
                                                            {
                                                                if (random >= 20)
                                                                {
                                                                    newMech8.SendMessage("SetLeftWeapon_Arm", 5);
                                                                    newMech8.SendMessage("SetRightWeapon_Arm", 4);
                                                                }
                                                            }
                                                        }
                                                        newMech8.SendMessage("SetEquip", 1);
                                                        newMech8.SendMessage("setPhotoID", UnityEngine.Random.Range(200, 214));
                                                        newMech8.SendMessage("setName", "Vince");
                                                    }
                                                    // Removes the code 109 placeholder.
                                                    GameObject.Destroy(((UnityEngine.Object)this.MechType9));
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // Outside survival mode the squad taken in Start is handed to Dropship_Cargo. This
                // runs for every code, including ones that spawned nothing. Unlike
                // Remove_Mech_From_Cruiser, it reads cargoDropship without first testing that it
                // exists, so Add_Cargo receives null when no squad matched.
                if (this.main_gui.SURVIVAL == 0)
                {
                    dropCargo = ((Dropship_Cargo)this.main_gui.cargoDropship.GetComponent(typeof(Dropship_Cargo)));
                    dropCargo.Add_Cargo(this.backupSquad);
                    // Once the cargo component has been given the squad, this object drops its own
                    // reference to it.
                    this.backupSquad = null;
                }
            }
        }
        // Fixed lifetime of 20 seconds on the same clock as the other stages, no matter what
        // mainFrame's drop times are.
        if (!(this.timeToCreate < 20))
        {
            // Unity destroys the whole GameObject, with all its components, at the end of this
            // frame, so Update does not run again for this drop.
            UnityEngine.GameObject.Destroy(((UnityEngine.Component)this).gameObject);
        }
    }

    /// <summary>
    /// Called from the spawn paths with the name of each matching MechDeploy tmech. Sets BOARDED to
    /// 1 on every tmech in the Platoon_Load object's 30 SquadsOnCruiser slots whose Name equals
    /// nName. Entries that do not match are left alone, and no entry is set back to 0 here.
    /// </summary>
    public virtual void Mark_Mech(string nName)
    {
        GameObject nSquad;
        SquadsOnCruiser naSqao;
        int i;
        tmech myMech;
        string str1;
        // The first active object tagged Platoon_Load is used, which may be a different object
        // from cargoDropship. Without one, FindWithTag returns null and the next GetComponent call
        // fails.
        nSquad = GameObject.FindWithTag("Platoon_Load");
        naSqao = ((SquadsOnCruiser)nSquad.GetComponent(typeof(SquadsOnCruiser)));
        // Scans indexes 0 to 29, so the slot array must hold at least 30 entries. There is no
        // early exit, so duplicate names are all marked.
        for (i = 0; i < 30; ++i)
        {
            // Empty or destroyed slots are skipped.
            if (((bool)naSqao.mySquad_inCruiser[i]))
            {
                // Here the slots are read as tmech entries, while Remove_Mech_From_Cruiser reads
                // the cargo drop ship's slots as tsquad entries.
                myMech = ((tmech)naSqao.mySquad_inCruiser[i].GetComponent(typeof(tmech)));
                if (((bool)myMech))
                {
                    str1 = ((string)myMech.Name);
                    // Exact, case-sensitive comparison. A name that differs only in letter case is
                    // not marked.
                    if (str1 == nName)
                    {
                        myMech.BOARDED = 1;
                    }
                }
            }
        }
    }
}
