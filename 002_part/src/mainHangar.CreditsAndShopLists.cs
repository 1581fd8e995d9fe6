/*
 * Runs the hangar's credit display and its shop and hire lists with Unity's immediate-mode GUI, so
 * the drawing methods must be called from an OnGUI pass. Build_EquipmentList and Build_MechList
 * fill their stock on the first call, when a generated flag is 0, and set the flag to 1; every
 * later call draws the list instead. The setup_Squad_Hire_* methods set up one hire slot each.
 * Each unit is configured through SendMessage by method name, so the receiving objects must have
 * matching methods. GUI.skin.font and GUI.color are shared global state, and each method sets them
 * back to aFont12 and white when it finishes.
 */
using System;
public partial class mainHangar : UnityEngine.MonoBehaviour {
    /// <summary>
    /// Draws the credits background at the top-right corner and writes PlayerCredits over it. The
    /// label is moved further left as the number gains digits, so a longer number still fits on the
    /// texture.
    /// </summary>
    public virtual void RenderPlayer_Credits() {
        // Screens 1280 pixels wide or narrower use a narrower 137x40 background and the smaller
        // aFont16. Wider screens use a 190x41 background and BFont18.
        if (UnityEngine.Screen.width <= 1280) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((UnityEngine.Screen.width - 190 + 55), 0f, 137f, 40f), credits_gui, UnityEngine.ScaleMode.StretchToFill, true);
            UnityEngine.GUI.skin.font = aFont16;
            // The base x here is Screen.width - 64. Five digits move it 9 pixels left, six digits
            // 18, and seven or more digits 29. For example, on a 1280-wide screen 54321 credits is
            // drawn at x = 1207. A negative balance is below 10000, so it takes the first branch.
            if (PlayerCredits < 10000) UnityEngine.GUI.Label(new UnityEngine.Rect((UnityEngine.Screen.width - 263 + 175 + 24), 9f, 608f, 164f), (PlayerCredits).ToString()); else if (PlayerCredits >= 10000 && PlayerCredits < 100000) UnityEngine.GUI.Label(new UnityEngine.Rect((UnityEngine.Screen.width - 263 + 175 + 24 - 9), 9f, 608f, 164f), (PlayerCredits).ToString()); else if (PlayerCredits >= 100000 && PlayerCredits < 1000000) UnityEngine.GUI.Label(new UnityEngine.Rect((UnityEngine.Screen.width - 263 + 175 + 24 - 9 - 9), 9f, 608f, 164f), (PlayerCredits).ToString()); else UnityEngine.GUI.Label(new UnityEngine.Rect((UnityEngine.Screen.width - 263 + 175 + 24 - 9 - 9 - 11), 9f, 608f, 164f), (PlayerCredits).ToString());
            // The font is set back to aFont12 so that GUI code drawn after this method does not
            // keep the larger credits font.
            UnityEngine.GUI.skin.font = aFont12;
        } else {
            // The wide layout draws the background at its full 190-pixel width. Its base label x
            // is Screen.width - 72, which is 8 pixels further left than in the narrow layout.
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((UnityEngine.Screen.width - 190), 0f, 190f, 41f), credits_gui, UnityEngine.ScaleMode.StretchToFill, true);
            UnityEngine.GUI.skin.font = BFont18;
            // The shifts are 0, 9, 18 and 51 pixels for under five digits, five, six, and seven or
            // more. For example, on a 1920-wide screen 250000 credits is drawn at x = 1830.
            if (PlayerCredits < 10000) UnityEngine.GUI.Label(new UnityEngine.Rect((UnityEngine.Screen.width - 263 + 175 + 24 - 8), 9f, 608f, 164f), (PlayerCredits).ToString()); else if (PlayerCredits >= 10000 && PlayerCredits < 100000) UnityEngine.GUI.Label(new UnityEngine.Rect((UnityEngine.Screen.width - 263 + 175 + 24 - 9 - 8), 9f, 608f, 164f), (PlayerCredits).ToString()); else if (PlayerCredits >= 100000 && PlayerCredits < 1000000) UnityEngine.GUI.Label(new UnityEngine.Rect((UnityEngine.Screen.width - 263 + 175 + 24 - 9 - 9 - 8), 9f, 608f, 164f), (PlayerCredits).ToString()); else UnityEngine.GUI.Label(new UnityEngine.Rect((UnityEngine.Screen.width - 263 + 175 + 24 - 9 - 9 - 11 - 22), 9f, 608f, 164f), (PlayerCredits).ToString());
            UnityEngine.GUI.skin.font = aFont12;
        }
    }
    /// <summary>
    /// On the first call this only fills the equipment stock and draws nothing. Each later call
    /// goes to Show_Equipment_toBuy_List.
    /// </summary>
    public virtual void Build_EquipmentList() {
        int i = 0;
        // equipmentGenerated works as a one-time latch. Once it is 1, the stock stays fixed until
        // other code sets the flag back to 0.
        if (this.equipmentGenerated == 0) {
            this.equipmentGenerated = 1;
            // The integer form of Random.Range excludes its maximum, so between 1 and 9 items are
            // created. myEquipmentToBuy therefore needs at least 9 elements.
            this.randomEquipmentGenerated = UnityEngine.Random.Range(1, 10);
            for (i = 0; i < this.randomEquipmentGenerated; i++) {
                int j = UnityEngine.Random.Range(1, 4);
                // Each slot gets an item code from 1 to 3. Slots past the generated count keep
                // whatever values they already held.
                this.myEquipmentToBuy[i] = j;
            }
        } else this.Show_Equipment_toBuy_List();
    }
    /// <summary>
    /// Sets up hire slot xi with a random type code, a random portrait and starting stats. The
    /// object at mySquadforHire[xi] must already exist.
    /// </summary>
    public virtual void setup_Squad_Hire_ELC(int xi) {
        // i is drawn from 0 to 4, so one of the type codes 30 to 34 is sent.
        int i = UnityEngine.Random.Range(0, 5);
        if (i == 0) this.mySquadforHire[xi].SendMessage("setType", 30); else if (i == 1) this.mySquadforHire[xi].SendMessage("setType", 31); else if (i == 2) this.mySquadforHire[xi].SendMessage("setType", 32); else if (i == 3) this.mySquadforHire[xi].SendMessage("setType", 33); else if (i == 4) this.mySquadforHire[xi].SendMessage("setType", 34); else if (i == 5) this.mySquadforHire[xi].SendMessage("setType", 35);
        // The portrait id ranges from 225 to 231. The type and portrait are drawn independently of
        // each other.
        this.mySquadforHire[xi].SendMessage("PhotoID", UnityEngine.Random.Range(225, 232));
        this.mySquadforHire[xi].SendMessage("setArmor", 225);
        this.mySquadforHire[xi].SendMessage("setHealth", 150);
        // Starting experience ranges from 20 to 199. All the other experience, kill and mission
        // counters start at 0, and accuracy starts at 50.
        this.mySquadforHire[xi].SendMessage("setExperience", UnityEngine.Random.Range(20, 200));
        this.mySquadforHire[xi].SendMessage("setShotRangeExperience", 0);
        this.mySquadforHire[xi].SendMessage("setLongRangeExperience", 0);
        this.mySquadforHire[xi].SendMessage("setCoverExperience", 0);
        this.mySquadforHire[xi].SendMessage("setAccuracy", 50);
        this.mySquadforHire[xi].SendMessage("setTotalKills", 0);
        this.mySquadforHire[xi].SendMessage("setNumberMissions", 0);
        // Every hire setup in this class sends the same buy price of 2500 and use price of 800.
        this.mySquadforHire[xi].SendMessage("setBuyPrice", 2500);
        this.mySquadforHire[xi].SendMessage("setUsePrice", 800);
        this.mySquadforHire[xi].SendMessage("setPeso", 920);
    }
    /// <summary>
    /// Uses the same steps as the ELC setup, with type codes 36 to 40 and portraits 216 to 222. Its
    /// armor is 350, its health 250 and its setPeso value 1300, where the other setups send 225,
    /// 150 and 920.
    /// </summary>
    public virtual void setup_Squad_Hire_LEONIS(int xi) {
        int i = UnityEngine.Random.Range(0, 5);
        if (i == 0) this.mySquadforHire[xi].SendMessage("setType", 36); else if (i == 1) this.mySquadforHire[xi].SendMessage("setType", 37); else if (i == 2) this.mySquadforHire[xi].SendMessage("setType", 38); else if (i == 3) this.mySquadforHire[xi].SendMessage("setType", 39); else if (i == 4) this.mySquadforHire[xi].SendMessage("setType", 40); else if (i == 5) this.mySquadforHire[xi].SendMessage("setType", 41);
        this.mySquadforHire[xi].SendMessage("PhotoID", UnityEngine.Random.Range(216, 223));
        this.mySquadforHire[xi].SendMessage("setArmor", 350);
        this.mySquadforHire[xi].SendMessage("setHealth", 250);
        this.mySquadforHire[xi].SendMessage("setExperience", UnityEngine.Random.Range(20, 200));
        this.mySquadforHire[xi].SendMessage("setShotRangeExperience", 0);
        this.mySquadforHire[xi].SendMessage("setLongRangeExperience", 0);
        this.mySquadforHire[xi].SendMessage("setCoverExperience", 0);
        this.mySquadforHire[xi].SendMessage("setAccuracy", 50);
        this.mySquadforHire[xi].SendMessage("setTotalKills", 0);
        this.mySquadforHire[xi].SendMessage("setNumberMissions", 0);
        this.mySquadforHire[xi].SendMessage("setBuyPrice", 2500);
        this.mySquadforHire[xi].SendMessage("setUsePrice", 800);
        this.mySquadforHire[xi].SendMessage("setPeso", 1300);
    }
    /// <summary>
    /// Sends the same stat block as the ELC setup. i is drawn from 0 to 2, so the type code is 62,
    /// 63 or 64, and the portrait ranges from 234 to 240.
    /// </summary>
    public virtual void setup_Squad_Hire_NOCTAE(int xi) {
        int i = UnityEngine.Random.Range(0, 3);
        if (i == 0) this.mySquadforHire[xi].SendMessage("setType", 62); else if (i == 1) this.mySquadforHire[xi].SendMessage("setType", 63); else if (i == 2) this.mySquadforHire[xi].SendMessage("setType", 64); else if (i == 3) this.mySquadforHire[xi].SendMessage("setType", 65);
        this.mySquadforHire[xi].SendMessage("PhotoID", UnityEngine.Random.Range(234, 241));
        this.mySquadforHire[xi].SendMessage("setArmor", 225);
        this.mySquadforHire[xi].SendMessage("setHealth", 150);
        this.mySquadforHire[xi].SendMessage("setExperience", UnityEngine.Random.Range(20, 200));
        this.mySquadforHire[xi].SendMessage("setShotRangeExperience", 0);
        this.mySquadforHire[xi].SendMessage("setLongRangeExperience", 0);
        this.mySquadforHire[xi].SendMessage("setCoverExperience", 0);
        this.mySquadforHire[xi].SendMessage("setAccuracy", 50);
        this.mySquadforHire[xi].SendMessage("setTotalKills", 0);
        this.mySquadforHire[xi].SendMessage("setNumberMissions", 0);
        this.mySquadforHire[xi].SendMessage("setBuyPrice", 2500);
        this.mySquadforHire[xi].SendMessage("setUsePrice", 800);
        this.mySquadforHire[xi].SendMessage("setPeso", 920);
    }
    /// <summary>
    /// Sends the same stat block as the ELC setup. i is drawn from 0 to 2, so the type code is 47,
    /// 48 or 49, and the portrait ranges from 243 to 249.
    /// </summary>
    public virtual void setup_Squad_Hire_RGC(int xi) {
        int i = UnityEngine.Random.Range(0, 3);
        if (i == 0) this.mySquadforHire[xi].SendMessage("setType", 47); else if (i == 1) this.mySquadforHire[xi].SendMessage("setType", 48); else if (i == 2) this.mySquadforHire[xi].SendMessage("setType", 49); else if (i == 3) this.mySquadforHire[xi].SendMessage("setType", 50);
        this.mySquadforHire[xi].SendMessage("PhotoID", UnityEngine.Random.Range(243, 250));
        this.mySquadforHire[xi].SendMessage("setArmor", 225);
        this.mySquadforHire[xi].SendMessage("setHealth", 150);
        this.mySquadforHire[xi].SendMessage("setExperience", UnityEngine.Random.Range(20, 200));
        this.mySquadforHire[xi].SendMessage("setShotRangeExperience", 0);
        this.mySquadforHire[xi].SendMessage("setLongRangeExperience", 0);
        this.mySquadforHire[xi].SendMessage("setCoverExperience", 0);
        this.mySquadforHire[xi].SendMessage("setAccuracy", 50);
        this.mySquadforHire[xi].SendMessage("setTotalKills", 0);
        this.mySquadforHire[xi].SendMessage("setNumberMissions", 0);
        this.mySquadforHire[xi].SendMessage("setBuyPrice", 2500);
        this.mySquadforHire[xi].SendMessage("setUsePrice", 800);
        this.mySquadforHire[xi].SendMessage("setPeso", 920);
    }
    /// <summary>
    /// Sends the same stat block as the ELC setup, with type codes 51 to 55 (i is 0 to 4) and
    /// portraits 252 to 258.
    /// </summary>
    public virtual void setup_Squad_Hire_Santos(int xi) {
        int i = UnityEngine.Random.Range(0, 5);
        if (i == 0) this.mySquadforHire[xi].SendMessage("setType", 51); else if (i == 1) this.mySquadforHire[xi].SendMessage("setType", 52); else if (i == 2) this.mySquadforHire[xi].SendMessage("setType", 53); else if (i == 3) this.mySquadforHire[xi].SendMessage("setType", 54); else if (i == 4) this.mySquadforHire[xi].SendMessage("setType", 55); else if (i == 5) this.mySquadforHire[xi].SendMessage("setType", 56);
        this.mySquadforHire[xi].SendMessage("PhotoID", UnityEngine.Random.Range(252, 259));
        this.mySquadforHire[xi].SendMessage("setArmor", 225);
        this.mySquadforHire[xi].SendMessage("setHealth", 150);
        this.mySquadforHire[xi].SendMessage("setExperience", UnityEngine.Random.Range(20, 200));
        this.mySquadforHire[xi].SendMessage("setShotRangeExperience", 0);
        this.mySquadforHire[xi].SendMessage("setLongRangeExperience", 0);
        this.mySquadforHire[xi].SendMessage("setCoverExperience", 0);
        this.mySquadforHire[xi].SendMessage("setAccuracy", 50);
        this.mySquadforHire[xi].SendMessage("setTotalKills", 0);
        this.mySquadforHire[xi].SendMessage("setNumberMissions", 0);
        this.mySquadforHire[xi].SendMessage("setBuyPrice", 2500);
        this.mySquadforHire[xi].SendMessage("setUsePrice", 800);
        this.mySquadforHire[xi].SendMessage("setPeso", 920);
    }
    /// <summary>
    /// Sends the same stat block as the ELC setup. i is drawn from 0 to 3, so the type code is 57
    /// to 60, and the portrait ranges from 261 to 267.
    /// </summary>
    public virtual void setup_Squad_Hire_Uber(int xi) {
        int i = UnityEngine.Random.Range(0, 4);
        if (i == 0) this.mySquadforHire[xi].SendMessage("setType", 57); else if (i == 1) this.mySquadforHire[xi].SendMessage("setType", 58); else if (i == 2) this.mySquadforHire[xi].SendMessage("setType", 59); else if (i == 3) this.mySquadforHire[xi].SendMessage("setType", 60); else if (i == 4) this.mySquadforHire[xi].SendMessage("setType", 61);
        this.mySquadforHire[xi].SendMessage("PhotoID", UnityEngine.Random.Range(261, 268));
        this.mySquadforHire[xi].SendMessage("setArmor", 225);
        this.mySquadforHire[xi].SendMessage("setHealth", 150);
        this.mySquadforHire[xi].SendMessage("setExperience", UnityEngine.Random.Range(20, 200));
        this.mySquadforHire[xi].SendMessage("setShotRangeExperience", 0);
        this.mySquadforHire[xi].SendMessage("setLongRangeExperience", 0);
        this.mySquadforHire[xi].SendMessage("setCoverExperience", 0);
        this.mySquadforHire[xi].SendMessage("setAccuracy", 50);
        this.mySquadforHire[xi].SendMessage("setTotalKills", 0);
        this.mySquadforHire[xi].SendMessage("setNumberMissions", 0);
        this.mySquadforHire[xi].SendMessage("setBuyPrice", 2500);
        this.mySquadforHire[xi].SendMessage("setUsePrice", 800);
        this.mySquadforHire[xi].SendMessage("setPeso", 920);
    }
    /// <summary>
    /// Sends the same stat block as the ELC setup. i is drawn from 0 to 3, so the type code is 42
    /// to 45, and the portrait ranges from 270 to 276.
    /// </summary>
    public virtual void setup_Squad_Hire_North(int xi) {
        int i = UnityEngine.Random.Range(0, 4);
        if (i == 0) this.mySquadforHire[xi].SendMessage("setType", 42); else if (i == 1) this.mySquadforHire[xi].SendMessage("setType", 43); else if (i == 2) this.mySquadforHire[xi].SendMessage("setType", 44); else if (i == 3) this.mySquadforHire[xi].SendMessage("setType", 45); else if (i == 4) this.mySquadforHire[xi].SendMessage("setType", 46);
        this.mySquadforHire[xi].SendMessage("PhotoID", UnityEngine.Random.Range(270, 277));
        this.mySquadforHire[xi].SendMessage("setArmor", 225);
        this.mySquadforHire[xi].SendMessage("setHealth", 150);
        this.mySquadforHire[xi].SendMessage("setExperience", UnityEngine.Random.Range(20, 200));
        this.mySquadforHire[xi].SendMessage("setShotRangeExperience", 0);
        this.mySquadforHire[xi].SendMessage("setLongRangeExperience", 0);
        this.mySquadforHire[xi].SendMessage("setCoverExperience", 0);
        this.mySquadforHire[xi].SendMessage("setAccuracy", 50);
        this.mySquadforHire[xi].SendMessage("setTotalKills", 0);
        this.mySquadforHire[xi].SendMessage("setNumberMissions", 0);
        this.mySquadforHire[xi].SendMessage("setBuyPrice", 2500);
        this.mySquadforHire[xi].SendMessage("setUsePrice", 800);
        this.mySquadforHire[xi].SendMessage("setPeso", 920);
    }
    /// <summary>
    /// On the first call this generates the mechs for hire into myMechforHire and activates them.
    /// Later calls draw them through Show_toHireMech_List.
    /// </summary>
    public virtual void Build_MechList() {
        int type = 0;
        if (this.mechGenerated == 0) {
            // Between 3 and 7 mechs are made, so myMechforHire needs at least 7 filled slots.
            // randomMech_num is stored because the list drawer loops over the same count.
            this.randomMech_num = UnityEngine.Random.Range(3, 8);
            this.mechGenerated = 1;
            for (int i = 0; i < this.randomMech_num; i++) {
                // random_type runs from 0 to 79, and each band of ten picks one of eight models
                // with equal chance.
                int random_type = UnityEngine.Random.Range(0, 80);
                // The bands map to type codes 101 and 103 to 109, with no 102. For example,
                // random_type 37 falls in the 30 to 39 band and gives type 105. Every value from 0
                // to 79 lands in some band, so type is always set again on each pass through the
                // loop.
                if (random_type < 10) type = 101; else if (random_type >= 10 && random_type < 20) type = 103; else if (random_type >= 20 && random_type < 30) type = 104; else if (random_type >= 30 && random_type < 40) type = 105; else if (random_type >= 40 && random_type < 50) type = 106; else if (random_type >= 50 && random_type < 60) type = 107; else if (random_type >= 60 && random_type < 70) type = 108; else if (random_type >= 70 && random_type < 80) type = 109;
                // This chain uses the same bands as the type mapping above, so the name and stats
                // always match the type code sent later. Changing one chain without the other
                // would mismatch them.
                if (random_type < 10) {
                    this.myMechforHire[i].SendMessage("setName", "Crusader");
                    this.myMechforHire[i].SendMessage("setBuyPrice", UnityEngine.Random.Range(6000, 8000));
                    this.myMechforHire[i].SendMessage("SetWeight", 12000);
                    this.myMechforHire[i].SendMessage("SetSlots", 2);
                    this.myMechforHire[i].SendMessage("SetW_Slots", 9);
                    this.myMechforHire[i].SendMessage("SkillTo_Use", 2);
                    this.myMechforHire[i].SendMessage("setHealth", 1500);
                    this.myMechforHire[i].SendMessage("setArmor", 250);
                    this.myMechforHire[i].SendMessage("SetShields", 400);
                } else if (random_type >= 10 && random_type < 20) {
                    this.myMechforHire[i].SendMessage("setName", "Hydra");
                    this.myMechforHire[i].SendMessage("setBuyPrice", UnityEngine.Random.Range(7600, 9000));
                    this.myMechforHire[i].SendMessage("SetWeight", 11200);
                    this.myMechforHire[i].SendMessage("SetSlots", 2);
                    this.myMechforHire[i].SendMessage("SetW_Slots", 9);
                    this.myMechforHire[i].SendMessage("SkillTo_Use", 3);
                    this.myMechforHire[i].SendMessage("setHealth", 1300);
                    this.myMechforHire[i].SendMessage("setArmor", 280);
                    this.myMechforHire[i].SendMessage("SetShields", 650);
                } else if (random_type >= 20 && random_type < 30) {
                    this.myMechforHire[i].SendMessage("setName", "Titan");
                    this.myMechforHire[i].SendMessage("setBuyPrice", UnityEngine.Random.Range(9000, 14000));
                    this.myMechforHire[i].SendMessage("SetWeight", 14000);
                    this.myMechforHire[i].SendMessage("SetSlots", 2);
                    this.myMechforHire[i].SendMessage("SetW_Slots", 10);
                    this.myMechforHire[i].SendMessage("SkillTo_Use", 6);
                    this.myMechforHire[i].SendMessage("setHealth", 2500);
                    this.myMechforHire[i].SendMessage("setArmor", 300);
                    this.myMechforHire[i].SendMessage("SetShields", 300);
                } else if (random_type >= 30 && random_type < 40) {
                    this.myMechforHire[i].SendMessage("setName", "Raptor");
                    this.myMechforHire[i].SendMessage("setBuyPrice", UnityEngine.Random.Range(7000, 12000));
                    this.myMechforHire[i].SendMessage("SetWeight", 8300);
                    this.myMechforHire[i].SendMessage("SetSlots", 3);
                    this.myMechforHire[i].SendMessage("SetW_Slots", 6);
                    this.myMechforHire[i].SendMessage("SkillTo_Use", 1);
                    this.myMechforHire[i].SendMessage("setHealth", 1000);
                    this.myMechforHire[i].SendMessage("setArmor", 200);
                    this.myMechforHire[i].SendMessage("SetShields", 400);
                } else if (random_type >= 40 && random_type < 50) {
                    this.myMechforHire[i].SendMessage("setName", "Beast");
                    this.myMechforHire[i].SendMessage("setBuyPrice", UnityEngine.Random.Range(7000, 12000));
                    this.myMechforHire[i].SendMessage("SetWeight", 12600);
                    this.myMechforHire[i].SendMessage("SetSlots", 2);
                    this.myMechforHire[i].SendMessage("SetW_Slots", 7);
                    this.myMechforHire[i].SendMessage("SkillTo_Use", 2);
                    this.myMechforHire[i].SendMessage("setHealth", 1600);
                    this.myMechforHire[i].SendMessage("setArmor", 280);
                    this.myMechforHire[i].SendMessage("SetShields", 450);
                } else if (random_type >= 50 && random_type < 60) {
                    this.myMechforHire[i].SendMessage("setName", "Kronos");
                    this.myMechforHire[i].SendMessage("setBuyPrice", UnityEngine.Random.Range(6000, 9000));
                    this.myMechforHire[i].SendMessage("SetWeight", 12000);
                    this.myMechforHire[i].SendMessage("SetSlots", 2);
                    this.myMechforHire[i].SendMessage("SetW_Slots", 10);
                    this.myMechforHire[i].SendMessage("SkillTo_Use", 4);
                    this.myMechforHire[i].SendMessage("setHealth", 900);
                    this.myMechforHire[i].SendMessage("setArmor", 280);
                    this.myMechforHire[i].SendMessage("SetShields", 250);
                } else if (random_type >= 60 && random_type < 70) {
                    this.myMechforHire[i].SendMessage("setName", "Nova");
                    this.myMechforHire[i].SendMessage("setBuyPrice", UnityEngine.Random.Range(4000, 7000));
                    this.myMechforHire[i].SendMessage("SetWeight", 8000);
                    this.myMechforHire[i].SendMessage("SetSlots", 2);
                    this.myMechforHire[i].SendMessage("SetW_Slots", 7);
                    this.myMechforHire[i].SendMessage("SkillTo_Use", 1);
                    this.myMechforHire[i].SendMessage("setHealth", 900);
                    this.myMechforHire[i].SendMessage("setArmor", 230);
                    this.myMechforHire[i].SendMessage("SetShields", 450);
                } else if (random_type >= 70 && random_type < 80) {
                    this.myMechforHire[i].SendMessage("setName", "Raven");
                    this.myMechforHire[i].SendMessage("setBuyPrice", UnityEngine.Random.Range(7000, 10000));
                    this.myMechforHire[i].SendMessage("SetWeight", 11000);
                    this.myMechforHire[i].SendMessage("SetSlots", 2);
                    this.myMechforHire[i].SendMessage("SetW_Slots", 8);
                    this.myMechforHire[i].SendMessage("SkillTo_Use", 3);
                    this.myMechforHire[i].SendMessage("setHealth", 1400);
                    this.myMechforHire[i].SendMessage("setArmor", 240);
                    this.myMechforHire[i].SendMessage("SetShields", 400);
                }
                // These values are the same for every model: portrait -1, zero experience and
                // counters, accuracy 50, use price 1400, and both SetLeft and SetRight at 0.
                this.myMechforHire[i].SendMessage("PhotoID", -1);
                this.myMechforHire[i].SendMessage("setType", type);
                this.myMechforHire[i].SendMessage("setExperience", 0);
                this.myMechforHire[i].SendMessage("setShotRangeExperience", 0);
                this.myMechforHire[i].SendMessage("setLongRangeExperience", 0);
                this.myMechforHire[i].SendMessage("setCoverExperience", 0);
                this.myMechforHire[i].SendMessage("setAccuracy", 50);
                this.myMechforHire[i].SendMessage("setTotalKills", 0);
                this.myMechforHire[i].SendMessage("setNumberMissions", 0);
                this.myMechforHire[i].SendMessage("setUsePrice", 1400);
                this.myMechforHire[i].SendMessage("SetLeft", 0);
                this.myMechforHire[i].SendMessage("SetRight", 0);
                // Activate is sent last, after every field is set. The list drawer shows only
                // mechs whose activo field is 1.
                this.myMechforHire[i].SendMessage("Activate");
            }
        } else this.Show_toHireMech_List();
    }
    /// <summary>
    /// Draws the mechs for hire as clickable rows of name and price. Clicking a row stores that
    /// slot's index in ShowSquadDetails, and a details panel is drawn whenever that value is 0 or
    /// more.
    /// </summary>
    public virtual void Show_toHireMech_List() {
        int Y_list = 0;
        int hover = 0;
        UnityEngine.GUI.skin.font = aFont16;
        // The two-line heading is drawn only when LANG is 0. Other LANG values get no heading.
        if (LANG == 0) {
            UnityEngine.GUI.Label(new UnityEngine.Rect((UnityEngine.Screen.width - 327 + 90 + 36), 111f, 208f, 164f), "Available");
            UnityEngine.GUI.Label(new UnityEngine.Rect((UnityEngine.Screen.width - 327 + 90 + 57), 131f, 208f, 164f), "Mechs");
        }
        // The loop walks every generated slot but draws only mechs whose activo is 1. Y_list grows
        // only for drawn rows, so inactive mechs leave no gap in the list.
        for (int mechmechs = 0; mechmechs < this.randomMech_num; mechmechs++) {
            tmech myM = (tmech)this.myMechforHire[mechmechs].GetComponent(typeof(tmech));
            if (myM.activo == 1) {
                hover = 0;
                // Rows react to the mouse only when it is between Screen.width - 264 and
                // Screen.width - 54 and NoCLICK_GUI is 0. Other code can set NoCLICK_GUI to turn
                // off hovering and clicking.
                if (UnityEngine.Input.mousePosition.x > (UnityEngine.Screen.width - 324 + 60))
                    if (UnityEngine.Input.mousePosition.x < (UnityEngine.Screen.width - 324 + 140 + 130))
                        if (this.NoCLICK_GUI == 0) {
                            // Input.mousePosition counts y from the bottom of the screen, while
                            // GUI rects count from the top, so the mouse y is flipped before it is
                            // compared with the rows.
                            float newY = UnityEngine.Screen.height - (UnityEngine.Input.mousePosition.y);
                            // Each row's hit band is 28 pixels tall and starts at 178 + Y_list.
                            // For example, the third drawn row (Y_list 60) reacts to flipped y
                            // values from 238 to 266.
                            if (newY >= (178 + Y_list))
                                if (newY <= (178 + Y_list + 28)) {
                                    // The highlight bar is drawn 4 pixels above the row's text y,
                                    // so it sits behind the label.
                                    UnityEngine.GUI.DrawTexture(new UnityEngine.Rect((UnityEngine.Screen.width - 332 + 70), (float)((178 + Y_list) - 4), 227f, 28f), this.whiteBarTexture, UnityEngine.ScaleMode.StretchToFill, true);
                                    hover = 1;
                                    // Only a left-button MouseDown event selects a row. The stored
                                    // value is the slot index, which can differ from the row's
                                    // position on screen when earlier slots are inactive.
                                    if (UnityEngine.Event.current.type == UnityEngine.EventType.MouseDown)
                                        if (UnityEngine.Event.current.button == 0) this.ShowSquadDetails = mechmechs;
                                }
                        }
                // A hovered row's name is drawn in black so it stands out against the white
                // highlight bar.
                if (hover == 1) UnityEngine.GUI.color = UnityEngine.Color.black; else UnityEngine.GUI.color = UnityEngine.Color.white;
                UnityEngine.GUI.Label(new UnityEngine.Rect((UnityEngine.Screen.width - 324 + 70), (178 + Y_list), 300f, 200f), myM.Name);
                // The price colour is chosen by whether PlayerCredits covers the mech's buyPrice.
                // The colour is set back to white right after the price is drawn.
                if (PlayerCredits >= myM.buyPrice) setGreen(); else setRed();
                UnityEngine.GUI.Label(new UnityEngine.Rect((UnityEngine.Screen.width - 324 + 187 + 37), (178 + Y_list), 300f, 200f), myM.buyPrice.ToString());
                UnityEngine.GUI.color = UnityEngine.Color.white;
                // Rows are 30 pixels apart, 2 pixels more than the 28-pixel hit band.
                Y_list += 30;
            }
        }
        // The font is set back to aFont12 before the details panel is drawn, so the panel uses the
        // smaller font.
        UnityEngine.GUI.skin.font = aFont12;
        // A negative ShowSquadDetails means no row is selected. A value of 0 or more is used to
        // index myMechforHire, so it must be a slot that exists.
        if (this.ShowSquadDetails >= 0) {
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(0f, 198f, 476f, 287f), squad_to_Hire_GUI, UnityEngine.ScaleMode.StretchToFill, true);
            ShowCurrent_toHire_Mech_Details((tmech)this.myMechforHire[ShowSquadDetails].GetComponent(typeof(tmech)));
        }
        // The colour is set back to white at the end, so whatever the details panel left in
        // GUI.color does not carry over into other GUI drawing.
        UnityEngine.GUI.color = UnityEngine.Color.white;
    }
}
