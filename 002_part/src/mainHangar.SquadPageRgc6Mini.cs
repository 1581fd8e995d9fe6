public partial class mainHangar : UnityEngine.MonoBehaviour {
    /// <summary>
    /// Draws the hangar page for the active R.G.C. squad, including its 6x chaingun loadout, and
    /// lets the player spend that squad's upgrade points on six stats. It reads one tsquad
    /// component from mySquadPrefabs by activeSquad_id, then prints the squad's name, stats and
    /// record, and renders each stat as a row of green and gray pips. While upgradePoints is above
    /// zero, each stat that is below its cap gets a plus button that reacts to hovering. A left
    /// click on that button calls SaveOriginalXP, spends a point, raises the stat and bumps that
    /// stat's undo counter. The method sets aFont16 only around the header and the points label and
    /// switches back to aFont12 after each, and it keeps a blink timer in time_to_Flash and
    /// showPoints.
    /// </summary>
    public virtual void RGC_6Mini() {
        // ShowEquipment_RGC runs first; immediate-mode GUI paints in call order, so anything it
        // draws lies beneath every element below.
        ShowEquipment_RGC();

        // The weapon panel is anchored to the right screen edge: on a 1024-pixel-wide screen the
        // 152-wide panel starts at x 872 and ends flush at 1024.
        UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(UnityEngine.Screen.width - 152, 187, 152, 100), weaponConfig, UnityEngine.ScaleMode.StretchToFill, true);
        // The icon's x works out to Screen.width - 115, so on a 1024-wide screen it sits at 909,
        // 37 pixels inside the panel, and its 90-pixel width ends 25 pixels before the right edge.
        UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(UnityEngine.Screen.width - 111 - 28 + 24, 208, 90, 22), minigun_icon, UnityEngine.ScaleMode.StretchToFill, true);

        // setTitleColor and setWhite alternate through the method, and each label is drawn in
        // whatever state the most recent of these calls left, so a label keeps its look only if it
        // stays in the same group.
        setTitleColor();
        // The text is English only and gated on LANG == 0; with any other LANG value this label,
        // like every other label under the same test, is simply not drawn.
        if (LANG == 0) UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Screen.width - 138 - 2, 240, 208, 164), "Chaingun");
        setWhite();
        // The damage figures are a fixed string, not read from the squad, so changing the weapon's
        // numbers means editing this literal.
        if (LANG == 0) UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Screen.width - 138 - 2, 255, 208, 164), "Damage : 26/45");
        setTitleColor();
        // The 6x label is the one text on the weapon panel drawn regardless of LANG.
        UnityEngine.GUI.Label(new UnityEngine.Rect(UnityEngine.Screen.width - 138, 211, 208, 164), "6x");
        // The larger font covers the squad count, captain and squad-type header lines and stays in
        // effect until aFont12 is set again below.
        UnityEngine.GUI.skin.font = aFont16;
        // activeSquad_id must be a valid index into mySquadPrefabs and that prefab must carry a
        // tsquad component; otherwise the lookup or the first field read below fails. _mySquad is
        // a reference to that component, so the upgrades below write straight into its fields and
        // the next call reads the raised values.
        tsquad _mySquad = (tsquad)mySquadPrefabs[activeSquad_id].GetComponent(typeof(tsquad));
        // The name is read once and used only for the captain label.
        System.String _Name = _mySquad.Name;

        setWhite();
        // Indices are zero-based but shown one-based: activeSquad_id 0 with numSquads_id 3 prints
        // 1/4, so numSquads_id is treated as the last valid index.
        int _id = activeSquad_id + 1;
        int _id_max = numSquads_id + 1;
        if (LANG == 0) UnityEngine.GUI.Label(new UnityEngine.Rect(17, 234, 408, 164), "Infantry Squads: " + _id + "/" + _id_max);
        setTitleColor();
        if (LANG == 0) UnityEngine.GUI.Label(new UnityEngine.Rect(15, 259, 208, 164), "CAPTAIN " + _Name);
        if (LANG == 0) UnityEngine.GUI.Label(new UnityEngine.Rect(15, 289, 208, 164), "R.G.C. SQUAD");
        // Setting aFont12 before RGC_Info means that call and the stat labels after it start from
        // the small font.
        UnityEngine.GUI.skin.font = aFont12;
        RGC_Info();

        setTitleColor();

        // The stat captions and the current/maximum values are both inside this LANG test, so with
        // another LANG the numbers vanish along with the captions, while experience, kills,
        // missions and command points still draw.
        if (LANG == 0) {
            UnityEngine.GUI.Label(new UnityEngine.Rect(174, 321, 208, 164), "Health");
            UnityEngine.GUI.Label(new UnityEngine.Rect(174, 359, 208, 164), "Armor");
            UnityEngine.GUI.Label(new UnityEngine.Rect(174, 398, 208, 164), "Accuracy");
            // Each range caption is split into two stacked labels 14 pixels apart, with Bonus
            // indented beneath the first word.
            UnityEngine.GUI.Label(new UnityEngine.Rect(142, 436, 118, 164), "Short Range");
            UnityEngine.GUI.Label(new UnityEngine.Rect(163, 450, 118, 164), "Bonus");

            UnityEngine.GUI.Label(new UnityEngine.Rect(142, 477, 118, 164), "Long Range");
            UnityEngine.GUI.Label(new UnityEngine.Rect(163, 491, 118, 164), "Bonus");
            UnityEngine.GUI.Label(new UnityEngine.Rect(140, 521, 118, 164), "Cover Bonus");

            // The value beside this caption is drawn further down, outside the LANG test, against
            // a tier maximum: under 1000 shows /1000, 1000 to 1999 shows /2000, then /4000, /8000
            // and /12000 for each band up to its bound, and 12000 or more shows the bare number.
            // For example, 2500 falls in the 2000 to 3999 band and prints 2500/4000.
            UnityEngine.GUI.Label(new UnityEngine.Rect(18, 563, 208, 164), "Experience : ");
            UnityEngine.GUI.Label(new UnityEngine.Rect(18, 591, 208, 164), "Total Kills : ");
            UnityEngine.GUI.Label(new UnityEngine.Rect(18, 619, 208, 164), "Number Missions : ");
            // The value for Command Points comes from usePrice, not from upgradePoints.
            UnityEngine.GUI.Label(new UnityEngine.Rect(18, 647, 208, 164), "Command Points : ");
            setWhite();
            // The maxima in these strings (230, 80, 10 and 100) are literals that match the caps
            // tested by the upgrade buttons further down, so a change to a cap has to be made in
            // both places.
            UnityEngine.GUI.Label(new UnityEngine.Rect(80, 373, 208, 164), _mySquad.Armor + "/230");
            UnityEngine.GUI.Label(new UnityEngine.Rect(80, 333, 208, 164), _mySquad.Health + "/230");
            UnityEngine.GUI.Label(new UnityEngine.Rect(87, 412, 208, 164), _mySquad.Accuracy + "/80");
            // ShortRange and LongRange sit on a 0 to 10 scale and move one level per upgrade,
            // unlike the steps of 10 used by health and armor.
            UnityEngine.GUI.Label(new UnityEngine.Rect(68, 453, 208, 164), _mySquad.ShortRange + "/10");
            UnityEngine.GUI.Label(new UnityEngine.Rect(68, 494, 208, 164), _mySquad.LongRange + "/10");
            UnityEngine.GUI.Label(new UnityEngine.Rect(63, 535, 208, 164), _mySquad.Cover + "/100");
        }

        // EXPERIENCE
        if (_mySquad.Experience < 1000) UnityEngine.GUI.Label(new UnityEngine.Rect(107, 563, 208, 164), _mySquad.Experience + "/1000");
        else if (_mySquad.Experience >= 1000 && _mySquad.Experience < 2000) UnityEngine.GUI.Label(new UnityEngine.Rect(107, 563, 208, 164), _mySquad.Experience + "/2000");
        else if (_mySquad.Experience >= 2000 && _mySquad.Experience < 4000) UnityEngine.GUI.Label(new UnityEngine.Rect(107, 563, 208, 164), _mySquad.Experience + "/4000");
        else if (_mySquad.Experience >= 4000 && _mySquad.Experience < 8000) UnityEngine.GUI.Label(new UnityEngine.Rect(107, 563, 208, 164), _mySquad.Experience + "/8000");
        else if (_mySquad.Experience >= 8000 && _mySquad.Experience < 12000) UnityEngine.GUI.Label(new UnityEngine.Rect(107, 563, 208, 164), _mySquad.Experience + "/12000");
        else UnityEngine.GUI.Label(new UnityEngine.Rect(107, 563, 208, 164), _mySquad.Experience.ToString());
        // KILLS
        UnityEngine.GUI.Label(new UnityEngine.Rect(97, 591, 208, 164), _mySquad.TotalKills.ToString());
        // MISSIONS
        UnityEngine.GUI.Label(new UnityEngine.Rect(141, 619, 208, 164), _mySquad.NumberMissions.ToString());
        // PRICE
        UnityEngine.GUI.Label(new UnityEngine.Rect(151, 647, 208, 164), _mySquad.usePrice.ToString());

        // attributes...
        // Health
        UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(51, 324, 6, 14), greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        // Each stat row is a bar of 6-pixel pips placed every 7 pixels from x 51. Health has 17
        // pips: the first nine are always green, and the eight after them turn green at 160, 170
        // and so on up to 230. Any Health below 160 still shows nine green pips, and 185 shows
        // nine plus three, twelve in all.
        UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(58, 324, 6, 14), greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(65, 324, 6, 14), greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(72, 324, 6, 14), greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(79, 324, 6, 14), greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(86, 324, 6, 14), greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(93, 324, 6, 14), greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(100, 324, 6, 14), greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(107, 324, 6, 14), greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        // Each conditional pip is drawn either green or gray at the same spot, so every pip
        // position is painted on every call whatever the value.
        if (_mySquad.Health >= 160) UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(114, 324, 6, 14), greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(114, 324, 6, 14), grayBar, UnityEngine.ScaleMode.StretchToFill, true);
        if (_mySquad.Health >= 170) UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(121, 324, 6, 14), greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(121, 324, 6, 14), grayBar, UnityEngine.ScaleMode.StretchToFill, true);
        if (_mySquad.Health >= 180) UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(128, 324, 6, 14), greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(128, 324, 6, 14), grayBar, UnityEngine.ScaleMode.StretchToFill, true);
        if (_mySquad.Health >= 190) UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(135, 324, 6, 14), greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(135, 324, 6, 14), grayBar, UnityEngine.ScaleMode.StretchToFill, true);
        if (_mySquad.Health >= 200) UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(142, 324, 6, 14), greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(142, 324, 6, 14), grayBar, UnityEngine.ScaleMode.StretchToFill, true);
        if (_mySquad.Health >= 210) UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(149, 324, 6, 14), greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(149, 324, 6, 14), grayBar, UnityEngine.ScaleMode.StretchToFill, true);
        if (_mySquad.Health >= 220) UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(156, 324, 6, 14), greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(156, 324, 6, 14), grayBar, UnityEngine.ScaleMode.StretchToFill, true);
        if (_mySquad.Health >= 230) UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(163, 324, 6, 14), greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(163, 324, 6, 14), grayBar, UnityEngine.ScaleMode.StretchToFill, true);
        // Armor
        UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(51, 363, 6, 14), greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        // Armor uses the same 17-pip layout and the same thresholds as Health, one row lower at y
        // 363.
        UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(58, 363, 6, 14), greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(65, 363, 6, 14), greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(72, 363, 6, 14), greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(79, 363, 6, 14), greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(86, 363, 6, 14), greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(93, 363, 6, 14), greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(100, 363, 6, 14), greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(107, 363, 6, 14), greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        if (_mySquad.Armor >= 160) UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(114, 363, 6, 14), greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(114, 363, 6, 14), grayBar, UnityEngine.ScaleMode.StretchToFill, true);
        if (_mySquad.Armor >= 170) UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(121, 363, 6, 14), greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(121, 363, 6, 14), grayBar, UnityEngine.ScaleMode.StretchToFill, true);
        if (_mySquad.Armor >= 180) UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(128, 363, 6, 14), greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(128, 363, 6, 14), grayBar, UnityEngine.ScaleMode.StretchToFill, true);
        if (_mySquad.Armor >= 190) UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(135, 363, 6, 14), greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(135, 363, 6, 14), grayBar, UnityEngine.ScaleMode.StretchToFill, true);
        if (_mySquad.Armor >= 200) UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(142, 363, 6, 14), greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(142, 363, 6, 14), grayBar, UnityEngine.ScaleMode.StretchToFill, true);
        if (_mySquad.Armor >= 210) UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(149, 363, 6, 14), greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(149, 363, 6, 14), grayBar, UnityEngine.ScaleMode.StretchToFill, true);
        if (_mySquad.Armor >= 220) UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(156, 363, 6, 14), greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(156, 363, 6, 14), grayBar, UnityEngine.ScaleMode.StretchToFill, true);
        if (_mySquad.Armor >= 230) UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(163, 363, 6, 14), greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(163, 363, 6, 14), grayBar, UnityEngine.ScaleMode.StretchToFill, true);
        // Accuracy
        UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(51, 402, 6, 14), greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        // Accuracy keeps ten pips green unconditionally, through x 114, then adds seven more: one
        // for any value above 50 and one for each step of 5 from 55 to 80. An accuracy of 50
        // lights ten pips, 51 lights eleven, and 80 lights all seventeen.
        UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(58, 402, 6, 14), greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(65, 402, 6, 14), greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(72, 402, 6, 14), greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(79, 402, 6, 14), greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(86, 402, 6, 14), greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(93, 402, 6, 14), greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(100, 402, 6, 14), greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(107, 402, 6, 14), greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(114, 402, 6, 14), greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        if (_mySquad.Accuracy > 50) UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(121, 402, 6, 14), greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(121, 402, 6, 14), grayBar, UnityEngine.ScaleMode.StretchToFill, true);
        if (_mySquad.Accuracy >= 55) UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(128, 402, 6, 14), greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(128, 402, 6, 14), grayBar, UnityEngine.ScaleMode.StretchToFill, true);
        if (_mySquad.Accuracy >= 60) UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(135, 402, 6, 14), greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(135, 402, 6, 14), grayBar, UnityEngine.ScaleMode.StretchToFill, true);
        if (_mySquad.Accuracy >= 65) UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(142, 402, 6, 14), greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(142, 402, 6, 14), grayBar, UnityEngine.ScaleMode.StretchToFill, true);
        if (_mySquad.Accuracy >= 70) UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(149, 402, 6, 14), greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(149, 402, 6, 14), grayBar, UnityEngine.ScaleMode.StretchToFill, true);
        if (_mySquad.Accuracy >= 75) UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(156, 402, 6, 14), greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(156, 402, 6, 14), grayBar, UnityEngine.ScaleMode.StretchToFill, true);
        if (_mySquad.Accuracy >= 80) UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(163, 402, 6, 14), greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(163, 402, 6, 14), grayBar, UnityEngine.ScaleMode.StretchToFill, true);

        // Short Range
        if (_mySquad.ShortRange >= 1) UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(51, 443, 6, 14), greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(51, 443, 6, 14), grayBar, UnityEngine.ScaleMode.StretchToFill, true);
        // Short Range shows ten pips, one per level, so ShortRange 0 is an all-gray row and 4
        // lights the first four; values above 10 light no extra pips.
        if (_mySquad.ShortRange >= 2) UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(58, 443, 6, 14), greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(58, 443, 6, 14), grayBar, UnityEngine.ScaleMode.StretchToFill, true);
        if (_mySquad.ShortRange >= 3) UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(65, 443, 6, 14), greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(65, 443, 6, 14), grayBar, UnityEngine.ScaleMode.StretchToFill, true);
        if (_mySquad.ShortRange >= 4) UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(72, 443, 6, 14), greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(72, 443, 6, 14), grayBar, UnityEngine.ScaleMode.StretchToFill, true);
        if (_mySquad.ShortRange >= 5) UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(79, 443, 6, 14), greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(79, 443, 6, 14), grayBar, UnityEngine.ScaleMode.StretchToFill, true);
        if (_mySquad.ShortRange >= 6) UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(86, 443, 6, 14), greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(86, 443, 6, 14), grayBar, UnityEngine.ScaleMode.StretchToFill, true);
        if (_mySquad.ShortRange >= 7) UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(93, 443, 6, 14), greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(93, 443, 6, 14), grayBar, UnityEngine.ScaleMode.StretchToFill, true);
        if (_mySquad.ShortRange >= 8) UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(100, 443, 6, 14), greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(100, 443, 6, 14), grayBar, UnityEngine.ScaleMode.StretchToFill, true);
        if (_mySquad.ShortRange >= 9) UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(107, 443, 6, 14), greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(107, 443, 6, 14), grayBar, UnityEngine.ScaleMode.StretchToFill, true);
        if (_mySquad.ShortRange >= 10) UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(114, 443, 6, 14), greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(114, 443, 6, 14), grayBar, UnityEngine.ScaleMode.StretchToFill, true);

        // Long Range
        if (_mySquad.LongRange >= 1) UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(51, 483, 6, 14), greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(51, 483, 6, 14), grayBar, UnityEngine.ScaleMode.StretchToFill, true);
        // Long Range mirrors Short Range on the row at y 483, one pip per level up to 10.
        if (_mySquad.LongRange >= 2) UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(58, 483, 6, 14), greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(58, 483, 6, 14), grayBar, UnityEngine.ScaleMode.StretchToFill, true);
        if (_mySquad.LongRange >= 3) UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(65, 483, 6, 14), greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(65, 483, 6, 14), grayBar, UnityEngine.ScaleMode.StretchToFill, true);
        if (_mySquad.LongRange >= 4) UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(72, 483, 6, 14), greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(72, 483, 6, 14), grayBar, UnityEngine.ScaleMode.StretchToFill, true);
        if (_mySquad.LongRange >= 5) UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(79, 483, 6, 14), greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(79, 483, 6, 14), grayBar, UnityEngine.ScaleMode.StretchToFill, true);
        if (_mySquad.LongRange >= 6) UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(86, 483, 6, 14), greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(86, 483, 6, 14), grayBar, UnityEngine.ScaleMode.StretchToFill, true);
        if (_mySquad.LongRange >= 7) UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(93, 483, 6, 14), greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(93, 483, 6, 14), grayBar, UnityEngine.ScaleMode.StretchToFill, true);
        if (_mySquad.LongRange >= 8) UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(100, 483, 6, 14), greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(100, 483, 6, 14), grayBar, UnityEngine.ScaleMode.StretchToFill, true);
        if (_mySquad.LongRange >= 9) UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(107, 483, 6, 14), greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(107, 483, 6, 14), grayBar, UnityEngine.ScaleMode.StretchToFill, true);
        if (_mySquad.LongRange >= 10) UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(114, 483, 6, 14), greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(114, 483, 6, 14), grayBar, UnityEngine.ScaleMode.StretchToFill, true);
        // cover
        if (_mySquad.Cover >= 10) UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(51, 523, 6, 14), greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(51, 523, 6, 14), grayBar, UnityEngine.ScaleMode.StretchToFill, true);
        // Cover fills one pip per 10 points: Cover 35 lights three pips, 100 lights all ten, and
        // anything under 10 shows none.
        if (_mySquad.Cover >= 20) UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(58, 523, 6, 14), greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(58, 523, 6, 14), grayBar, UnityEngine.ScaleMode.StretchToFill, true);
        if (_mySquad.Cover >= 30) UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(65, 523, 6, 14), greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(65, 523, 6, 14), grayBar, UnityEngine.ScaleMode.StretchToFill, true);
        if (_mySquad.Cover >= 40) UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(72, 523, 6, 14), greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(72, 523, 6, 14), grayBar, UnityEngine.ScaleMode.StretchToFill, true);
        if (_mySquad.Cover >= 50) UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(79, 523, 6, 14), greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(79, 523, 6, 14), grayBar, UnityEngine.ScaleMode.StretchToFill, true);
        if (_mySquad.Cover >= 60) UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(86, 523, 6, 14), greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(86, 523, 6, 14), grayBar, UnityEngine.ScaleMode.StretchToFill, true);
        if (_mySquad.Cover >= 70) UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(93, 523, 6, 14), greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(93, 523, 6, 14), grayBar, UnityEngine.ScaleMode.StretchToFill, true);
        if (_mySquad.Cover >= 80) UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(100, 523, 6, 14), greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(100, 523, 6, 14), grayBar, UnityEngine.ScaleMode.StretchToFill, true);
        if (_mySquad.Cover >= 90) UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(107, 523, 6, 14), greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(107, 523, 6, 14), grayBar, UnityEngine.ScaleMode.StretchToFill, true);
        if (_mySquad.Cover >= 100) UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(114, 523, 6, 14), greenBar, UnityEngine.ScaleMode.StretchToFill, true);
        else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(114, 523, 6, 14), grayBar, UnityEngine.ScaleMode.StretchToFill, true);

        // The plus buttons react only while the squad has upgrade points; with zero or fewer, the
        // else branch paints all six in their gray form and the blinking points label is not
        // shown. Each click spends one point, so once the count reaches zero the next call takes
        // the gray branch.
        if (_mySquad.upgradePoints > 0) {
            // overButton records whether the pointer is over the current stat's button; each later
            // stat resets it first, so one row's hover state does not carry into the next.
            int overButton = 0;
            float mouse_posy;
            // FITNESS PROGRAM
            if (_mySquad.Health < 230) {
                // Input.mousePosition is in screen pixels with a bottom-left origin, while GUI
                // rectangles use a top-left origin. x needs no conversion, so the horizontal band
                // is tested directly as strictly between 12 and 48, the edges of the 36-wide
                // sprite.
                if (UnityEngine.Input.mousePosition.x > 12)
                    if (UnityEngine.Input.mousePosition.x < 48) {
                        // Flipping y moves the pointer into GUI space: on a 768-high screen, a
                        // mouse y of 440 becomes 328, which lies in the Health band below.
                        mouse_posy = UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y;
                        // The band from 319 to 349 is the middle 30 pixels of the 42-high sprite
                        // drawn at y 310, so the sprite's top 9 and bottom 3 pixels do not react.
                        if (mouse_posy >= 310 + 9 && mouse_posy <= 310 + 39) {
                            overButton = 1;
                            // The tooltip is drawn only inside the hover test, so it appears only
                            // on calls where the pointer is in the band.
                            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(56, 150, 269, 80), toolTip_Window);
                            if (LANG == 0) {
                                UnityEngine.GUI.Label(new UnityEngine.Rect(73, 160, 538, 164), "FITNESS PROGRAM ");
                                UnityEngine.GUI.Label(new UnityEngine.Rect(73, 192, 538, 164), "Increase the squad member's health.");
                            }
                            // Event.current describes input only while GUI events are being
                            // processed, so the purchase fires on the one call whose event is a
                            // mouse press, and button 0 limits it to the left button; holding the
                            // button down does not repeat the purchase.
                            if (UnityEngine.Event.current.type == UnityEngine.EventType.MouseDown)
                                if (UnityEngine.Event.current.button == 0) {
                                    // SaveOriginalXP runs before any squad field changes, so
                                    // whatever it records is the state from before this click.
                                    SaveOriginalXP();
                                    // The point is spent and Health rises by 10 in the same step.
                                    // The cap is checked only at the top of this stat's block,
                                    // before the click, so a Health of 220 can be raised once more
                                    // to 230, after which the next call shows the gray button.
                                    _mySquad.upgradePoints--;
                                    _mySquad.Health += 10;
                                    // undo_health counts Health purchases, one per point spent,
                                    // not the 10 health each one added; every other stat keeps its
                                    // own counter the same way.
                                    undo_health++;
                                    undo_button = 1;
                                }
                        }
                    }
                // The plus sprite is drawn after the hover test, so it can show the
                // hangar_add_over texture on the same call that the pointer enters the band.
                if (overButton == 0) UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(12, 310, 36, 42), hangar_add, UnityEngine.ScaleMode.StretchToFill, true);
                else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(12, 310, 36, 42), hangar_add_over, UnityEngine.ScaleMode.StretchToFill, true);
            } else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(12, 310, 36, 42), hangar_add_BW, UnityEngine.ScaleMode.StretchToFill, true);
            // PERSONAL ARMOR
            if (_mySquad.Armor < 230) {
                // Armor repeats the Health pattern, with the same +10 step and 230 cap.
                overButton = 0;
                if (UnityEngine.Input.mousePosition.x > 12)
                    if (UnityEngine.Input.mousePosition.x < 48) {
                        mouse_posy = UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y;
                        // Armor's hover band runs from 358 to 388, the middle of the sprite drawn
                        // at y 349.
                        if (mouse_posy >= 349 + 9 && mouse_posy <= 349 + 39) {
                            overButton = 1;
                            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(56, 190, 269, 80), toolTip_Window);
                            if (LANG == 0) {
                                UnityEngine.GUI.Label(new UnityEngine.Rect(73, 200, 538, 164), "UPGRADED PERSONAL ARMOR ");
                                UnityEngine.GUI.Label(new UnityEngine.Rect(73, 232, 538, 164), "Increase the squad member's armor.");
                            }
                            if (UnityEngine.Event.current.type == UnityEngine.EventType.MouseDown)
                                if (UnityEngine.Event.current.button == 0) {
                                    SaveOriginalXP();
                                    _mySquad.upgradePoints--;
                                    _mySquad.Armor += 10;
                                    undo_armor++;
                                    SaveOriginalXP();
                                    undo_button = 1;
                                }
                        }
                    }
                if (overButton == 0) UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(12, 349, 36, 42), hangar_add, UnityEngine.ScaleMode.StretchToFill, true);
                else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(12, 349, 36, 42), hangar_add_over, UnityEngine.ScaleMode.StretchToFill, true);
            } else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(12, 349, 36, 42), hangar_add_BW, UnityEngine.ScaleMode.StretchToFill, true);
            // FIRING RANGE TRAINING
            if (_mySquad.Accuracy < 80) {
                // Accuracy rises by 5 per point and stops offering the button once it reaches 80,
                // so from 50 it takes six purchases to hit the cap.
                overButton = 0;
                if (UnityEngine.Input.mousePosition.x > 12)
                    if (UnityEngine.Input.mousePosition.x < 48) {
                        mouse_posy = UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y;
                        // The band runs from 397 to 427 against the sprite at 388, with the same
                        // 9-pixel top offset as the two rows above.
                        if (mouse_posy >= 388 + 9 && mouse_posy <= 388 + 39) {
                            overButton = 1;
                            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(56, 230, 297, 80), toolTip_Window);
                            if (LANG == 0) {
                                UnityEngine.GUI.Label(new UnityEngine.Rect(73, 240, 538, 164), "FIRING RANGE TRAINING ");
                                UnityEngine.GUI.Label(new UnityEngine.Rect(73, 272, 538, 164), "Increases the squad members' accuracy.");
                            }
                            if (UnityEngine.Event.current.type == UnityEngine.EventType.MouseDown)
                                if (UnityEngine.Event.current.button == 0) {
                                    SaveOriginalXP();
                                    _mySquad.upgradePoints--;
                                    _mySquad.Accuracy += 5;
                                    undo_accuracy++;
                                    undo_button = 1;
                                }
                        }
                    }
                if (overButton == 0) UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(12, 388, 36, 42), hangar_add, UnityEngine.ScaleMode.StretchToFill, true);
                else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(12, 388, 36, 42), hangar_add_over, UnityEngine.ScaleMode.StretchToFill, true);
            } else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(12, 388, 36, 42), hangar_add_BW, UnityEngine.ScaleMode.StretchToFill, true);
            // CLOSE COMBAT TRAINING
            if (_mySquad.ShortRange < 10) {
                // Close combat training adds one level per point and stops at 10, matching the ten
                // pips of its bar.
                overButton = 0;
                if (UnityEngine.Input.mousePosition.x > 12)
                    if (UnityEngine.Input.mousePosition.x < 48) {
                        mouse_posy = UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y;
                        // This band uses an 8-pixel offset, 436 to 466, and its tooltip is 100
                        // high to hold three description lines.
                        if (mouse_posy >= 428 + 8 && mouse_posy <= 428 + 38) {
                            overButton = 1;
                            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(56, 270, 269, 100), toolTip_Window);
                            if (LANG == 0) {
                                UnityEngine.GUI.Label(new UnityEngine.Rect(73, 280, 538, 164), "CLOSE COMBAT TRAINING ");
                                UnityEngine.GUI.Label(new UnityEngine.Rect(73, 312, 538, 164), "Increases the squad's proficiency ");
                                UnityEngine.GUI.Label(new UnityEngine.Rect(73, 324, 538, 164), "with short range weapons, dealing ");
                                UnityEngine.GUI.Label(new UnityEngine.Rect(73, 336, 538, 164), "extra damage.");
                            }
                            if (UnityEngine.Event.current.type == UnityEngine.EventType.MouseDown)
                                if (UnityEngine.Event.current.button == 0) {
                                    SaveOriginalXP();
                                    _mySquad.upgradePoints--;
                                    // A single level is added, and undo_short_range_bonus tracks
                                    // the same count.
                                    _mySquad.ShortRange++;
                                    undo_short_range_bonus++;
                                    undo_button = 1;
                                }
                        }
                    }
                if (overButton == 0) UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(12, 428, 36, 42), hangar_add, UnityEngine.ScaleMode.StretchToFill, true);
                else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(12, 428, 36, 42), hangar_add_over, UnityEngine.ScaleMode.StretchToFill, true);
            } else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(12, 428, 36, 42), hangar_add_BW, UnityEngine.ScaleMode.StretchToFill, true);
            // LONG RANGE TRAINING
            if (_mySquad.LongRange < 10) {
                // Long range training follows close combat exactly, on the row whose sprite is
                // drawn at 469.
                overButton = 0;
                if (UnityEngine.Input.mousePosition.x > 12)
                    if (UnityEngine.Input.mousePosition.x < 48) {
                        mouse_posy = UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y;
                        // The band runs from 475 to 505, starting 6 pixels into the sprite.
                        if (mouse_posy >= 469 + 6 && mouse_posy <= 469 + 36) {
                            overButton = 1;
                            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(56, 310, 269, 100), toolTip_Window);
                            if (LANG == 0) {
                                UnityEngine.GUI.Label(new UnityEngine.Rect(73, 320, 538, 164), "SHARPSHOOTER TRAINING ");
                                UnityEngine.GUI.Label(new UnityEngine.Rect(73, 352, 538, 164), "Increases the squad's proficiency ");
                                UnityEngine.GUI.Label(new UnityEngine.Rect(73, 364, 538, 164), "with long range weapons, dealing ");
                                UnityEngine.GUI.Label(new UnityEngine.Rect(73, 376, 538, 164), "extra damage.");
                            }
                            if (UnityEngine.Event.current.type == UnityEngine.EventType.MouseDown)
                                if (UnityEngine.Event.current.button == 0) {
                                    SaveOriginalXP();
                                    _mySquad.upgradePoints--;
                                    _mySquad.LongRange++;
                                    undo_long_range_bonus++;
                                    undo_button = 1;
                                }
                        }
                    }
                if (overButton == 0) UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(12, 469, 36, 42), hangar_add, UnityEngine.ScaleMode.StretchToFill, true);
                else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(12, 469, 36, 42), hangar_add_over, UnityEngine.ScaleMode.StretchToFill, true);
            } else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(12, 469, 36, 42), hangar_add_BW, UnityEngine.ScaleMode.StretchToFill, true);
            // COVER
            if (_mySquad.Cover < 100) {
                // Cover rises in steps of 10 up to 100, so ten purchases take it from zero to
                // full, one pip each.
                overButton = 0;
                if (UnityEngine.Input.mousePosition.x > 12)
                    if (UnityEngine.Input.mousePosition.x < 48) {
                        mouse_posy = UnityEngine.Screen.height - UnityEngine.Input.mousePosition.y;
                        // The cover hover band covers 514 to 544.
                        if (mouse_posy >= 508 + 6 && mouse_posy <= 508 + 36) {
                            overButton = 1;
                            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(56, 350, 250, 87), toolTip_Window);
                            if (LANG == 0) {
                                UnityEngine.GUI.Label(new UnityEngine.Rect(73, 360, 538, 164), "COVER TACTICS");
                                UnityEngine.GUI.Label(new UnityEngine.Rect(73, 392, 538, 164), "Increases the squad's protection ");
                                UnityEngine.GUI.Label(new UnityEngine.Rect(73, 404, 538, 164), "when in cover.");
                            }
                            if (UnityEngine.Event.current.type == UnityEngine.EventType.MouseDown)
                                if (UnityEngine.Event.current.button == 0) {
                                    // As with the other stats, SaveOriginalXP comes before the
                                    // change, and undo_cover_bonus counts purchases rather than
                                    // the 10 cover points each adds.
                                    SaveOriginalXP();
                                    _mySquad.upgradePoints--;
                                    _mySquad.Cover += 10;
                                    undo_cover_bonus++;
                                    undo_button = 1;
                                }
                        }
                    }
                if (overButton == 0) UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(12, 509, 36, 42), hangar_add, UnityEngine.ScaleMode.StretchToFill, true);
                else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(12, 509, 36, 42), hangar_add_over, UnityEngine.ScaleMode.StretchToFill, true);
            } else UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(12, 509, 36, 42), hangar_add_BW, UnityEngine.ScaleMode.StretchToFill, true);
            // CPs
            time_to_Flash += (0.1f) * UnityEngine.Time.deltaTime;
            // time_to_Flash grows by a tenth of deltaTime on each call, so reaching 0.1 takes
            // about one second of accumulated frame time; then the timer resets to 0 and
            // showPoints flips between 0 and 1. At 60 frames a second with one call per frame, the
            // label shows for about 60 frames and hides for the next 60.
            if (time_to_Flash >= 0.1f) {
                time_to_Flash = 0;
                if (showPoints == 0) showPoints = 1;
                else showPoints = 0;
            }
            // The larger font is set only for the points label, and aFont12 is restored right
            // after it.
            UnityEngine.GUI.skin.font = aFont16;
            // The label is drawn only in the visible half of the blink and only in English, and it
            // shows the count left after any purchase made earlier in this same call.
            if (showPoints == 1 && LANG == 0) UnityEngine.GUI.Label(new UnityEngine.Rect(22, 696, 538, 164), "Available Points : " + _mySquad.upgradePoints);
            
            UnityEngine.GUI.skin.font = aFont12;
        } else {
            // With no points, all six buttons show hangar_add_BW at the same positions the active
            // branch uses, including the cover button at y 509, so the layout does not shift when
            // points run out.
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(12, 310, 36, 42), hangar_add_BW, UnityEngine.ScaleMode.StretchToFill, true);
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(12, 349, 36, 42), hangar_add_BW, UnityEngine.ScaleMode.StretchToFill, true);
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(12, 388, 36, 42), hangar_add_BW, UnityEngine.ScaleMode.StretchToFill, true);
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(12, 428, 36, 42), hangar_add_BW, UnityEngine.ScaleMode.StretchToFill, true);
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(12, 469, 36, 42), hangar_add_BW, UnityEngine.ScaleMode.StretchToFill, true);
            UnityEngine.GUI.DrawTexture(new UnityEngine.Rect(12, 509, 36, 42), hangar_add_BW, UnityEngine.ScaleMode.StretchToFill, true);
        }
    }
}
