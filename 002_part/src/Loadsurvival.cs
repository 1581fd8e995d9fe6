/*
 * Shows a survival-mode loading screen and then loads the chosen map's scene. On start it reads
 * the language preference and the map number from a SurvivalSetup component on the object tagged
 * "survival_Game", then picks a random background picture and a random gameplay tip. Each OnGUI
 * call draws the picture and the tip in the chosen language, then draws a black cover whose
 * opacity equals counter, and lowers counter by the frame time so the screen fades in from black.
 * Update watches that shared counter and, once it has reached zero, asks Unity to load the scene
 * named after the map number. The locked flag keeps that request from being repeated. OnGUI draws
 * nothing but the black background and does not start the fade until Start has set img_type.
 */
using System;
using UnityEngine;
/// <summary>
/// Because the class is serializable, the public fields below are saved with the scene and set in
/// the Inspector. The ten pictures, the black texture and the font must be assigned there, since
/// nothing in this class loads them.
/// </summary>
[Serializable]
public class Loadsurvival : MonoBehaviour
{
    /// <summary>
    /// Language index read from the "LANGUAGE" preference in Start. OnGUI has tip texts for 0
    /// through 5 and draws no tip for any other value.
    /// </summary>
    public int LANG;
    public float tmpTempo;
    /// <summary>
    /// One-way latch that Update changes from 0 to 1 when it asks for the scene load, so that later
    /// frames do not ask again.
    /// </summary>
    public int locked;
    /// <summary>
    /// Map number copied from SurvivalSetup.mapID, and -1 until Start runs. Values 1 to 6 select
    /// the scenes "sv1" to "sv6" in Update, and any other value loads nothing.
    /// </summary>
    public int current_level;
    /// <summary>
    /// Index of the background picture, from 1 to 10 after Start. The value -1 means "not chosen
    /// yet", and OnGUI checks for it before drawing anything beyond the black background.
    /// </summary>
    public int img_type;
    /// <summary>
    /// Index of the tip text. It is -1 until Start, which sets it to a value from 1 to 6.
    /// </summary>
    public int str_message;
    public Texture2D whiteTexture;
    /// <summary>
    /// Drawn twice in each OnGUI call: first at full opacity as the bottom layer, then on top with
    /// its alpha set to counter as the fading cover.
    /// </summary>
    public Texture2D blackTexture;
    /// <summary>
    /// load1 to load10 are matched to img_type values 1 to 10 in OnGUI. GUI.DrawTexture's default
    /// scale mode stretches each one over the whole screen without keeping its aspect ratio.
    /// </summary>
    public Texture2D load1;
    public Texture2D load2;
    public Texture2D load3;
    public Texture2D load4;
    public Texture2D load5;
    public Texture2D load6;
    public Texture2D load7;
    public Texture2D load8;
    public Texture2D load9;
    public Texture2D load10;
    /// <summary>
    /// Remaining fade time in seconds, and also the alpha of the black cover. It starts at 1 (fully
    /// black), OnGUI lowers it and clamps it at 0, and Update starts the scene load once it is no
    /// longer above 0.
    /// </summary>
    public float counter = 1f;
    /// <summary>
    /// Put into GUI.skin before the tip label is drawn, so the tip text is rendered with this font.
    /// </summary>
    public Font aFont16;
    public int random_leveln;
    public int X;
    public int Lets_Load;
    /// <summary>
    /// Sets the "not chosen yet" markers and a fully black fade value. These fields are public and
    /// serialized, so Unity can replace these values with the ones stored in the scene after
    /// construction. Start assigns the level, picture and tip again, but counter keeps whatever
    /// value was deserialized.
    /// </summary>
    public Loadsurvival()
    {
        current_level = -1;
        img_type = -1;
        str_message = -1;
        counter = 1f;
    }
    /// <summary>
    /// Runs once, before the first Update and before the fade starts, and gathers what the screen
    /// needs: the language, the map number and the two random choices. Setting timeScale to 1
    /// matters because Time.deltaTime, which drives the fade, is scaled by it. With timeScale at 0,
    /// counter would never fall and the load would never start.
    /// </summary>
    public virtual void Start()
    {
        // PlayerPrefs.GetInt returns 0 when the key is missing, so if no language was ever saved
        // the LANG 0 tips are shown.
        LANG = PlayerPrefs.GetInt("LANGUAGE");
        Time.timeScale = 1f;
        GameObject UVoy = null;
        // FindWithTag returns null when no active object has the tag. The component lookup and the
        // mapID read that follow have no check, so an active object tagged "survival_Game" that
        // carries a SurvivalSetup component must exist when this screen starts.
        UVoy = GameObject.FindWithTag("survival_Game");
        SurvivalSetup sSetup = ((SurvivalSetup)UVoy.GetComponent(typeof(SurvivalSetup)));
        // The map number is read only here, so changes to mapID after Start do not affect which
        // scene is loaded.
        this.current_level = sSetup.mapID;
        // The integer overload of Random.Range leaves out its upper bound, so the roll is 0 to 99
        // inclusive.
        img_type = UnityEngine.Random.Range(0, 100);
        // Splits 0 to 99 into ten bands of ten, so each picture has a 10% chance. For example, a
        // roll of 57 falls in the 50 to 59 band and becomes 6, and rolls of 90 to 99 reach the
        // final else and become 10.
        if (img_type < 10)
            img_type = 1;
        else
            if (img_type >= 10 && img_type < 20)
                img_type = 2;
            else
                if (img_type >= 20 && img_type < 30)
                    img_type = 3;
                else
                    if (img_type >= 30 && img_type < 40)
                        img_type = 4;
                    else
                        if (img_type >= 40 && img_type < 50)
                            img_type = 5;
                        else
                            if (img_type >= 50 && img_type < 60)
                                img_type = 6;
                            else
                                if (img_type >= 60 && img_type < 70)
                                    img_type = 7;
                                else
                                    if (img_type >= 70 && img_type < 80)
                                        img_type = 8;
                                    else
                                        if (img_type >= 80 && img_type < 90)
                                            img_type = 9;
                                        else
                                            img_type = 10;

        // The upper bound is again left out, so the roll is 0 to 119, which the chain below splits
        // into six bands of twenty.
        str_message = UnityEngine.Random.Range(0, 120);
        // Each tip index from 1 to 6 has a one-in-six chance. For example, a roll of 85 falls in
        // the 80 to 99 band and becomes 5, and rolls of 100 to 119 reach the final else and become
        // 6.
        if (str_message < 20)
            str_message = 1;
        else
            if (str_message >= 20 && str_message < 40)
                str_message = 2;
            else
                if (str_message >= 40 && str_message < 60)
                    str_message = 3;
                else
                    if (str_message >= 60 && str_message < 80)
                        str_message = 4;
                    else
                        if (str_message >= 80 && str_message < 100)
                            str_message = 5;
                        else
                            str_message = 6;

    }
    /// <summary>
    /// Checks every frame whether the fade that OnGUI drives has ended. It only reads counter and
    /// never changes it, so OnGUI's decrements alone decide when the load starts.
    /// </summary>
    public virtual void Update()
    {
        // The negated test is true once counter is no longer positive. OnGUI's clamp makes that
        // exactly 0, so while locked is still 0 this branch runs on the first Update after the
        // fade finishes.
        if (this.locked == 0 && !(this.counter > 0))
        {
            // The flag is set before the load call, so the condition above is false on every later
            // frame. It is also set when current_level has no matching scene, so a failed match is
            // not tried again.
            this.locked = 1;
            // Scene names are "sv" followed by the map number, from 1 to 6. Any other map number
            // leaves this screen up with the fade finished and no load requested.
            if (current_level == 1)
                Application.LoadLevel("sv1");
            else
                if (current_level == 2)
                    Application.LoadLevel("sv2");
                else
                    if (current_level == 3)
                        Application.LoadLevel("sv3");
                    else
                        if (current_level == 4)
                            Application.LoadLevel("sv4");
                        else
                            if (current_level == 5)
                                Application.LoadLevel("sv5");
                            else
                                if (current_level == 6)
                                    Application.LoadLevel("sv6");

        }
    }
    /// <summary>
    /// Unity calls this immediate-mode GUI method one or more times per frame, once for each GUI
    /// event. It draws from back to front: the black base, the picture, the tip, then the fading
    /// black cover. It also owns the fade timer and lowers counter on every call after Start.
    /// </summary>
    public virtual void OnGUI()
    {
        // Bottom layer, which keeps the screen black before Start has picked a picture and shows
        // behind any transparent parts of the picture.
        GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), blackTexture);
        // img_type stays -1 until Start runs. While it does, only the black base is drawn and
        // counter is not lowered, so the fade cannot begin early.
        if (img_type != -1)
        {
            // Draws the one picture that img_type selects, stretched over the whole screen.
            if (img_type == 1)
                GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), load1);
            else
                if (img_type == 2)
                    GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), load2);
                else
                    if (img_type == 3)
                        GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), load3);
                    else
                        if (img_type == 4)
                            GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), load4);
                        else
                            if (img_type == 5)
                                GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), load5);
                            else
                                if (img_type == 6)
                                    GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), load6);
                                else
                                    if (img_type == 7)
                                        GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), load7);
                                    else
                                        if (img_type == 8)
                                            GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), load8);
                                        else
                                            if (img_type == 9)
                                                GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), load9);
                                            else
                                                if (img_type == 10)
                                                    GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), load10);
            // Assigned on every call before the label is drawn, so the tip uses this font.
            GUI.skin.font = aFont16;
            // Each language block maps str_message to one tip and draws it in a box 60 pixels
            // high, whose top is 100 pixels above the bottom of the screen. The box's left edge is
            // half the screen width, minus 50, minus a constant set by hand for each string. Its
            // width is between 800 and 1200. The text is never measured, so editing a tip means
            // changing its constant by hand. This block holds the English texts.
            if (LANG == 0)
            {
                // On a 1920 × 1080 screen, tip 1 starts at x = 960 − 50 − 195 = 715 and y = 1080 −
                // 100 = 980. Screen.width / 2 is integer division, so an odd width drops the half
                // pixel. On an 800-pixel-wide screen, tip 3 starts at 400 − 50 − 422 = −72, so
                // part of its box lies left of the screen.
                if (str_message == 1)
                    GUI.Label(new Rect((Screen.width / 2) - 50 - 195, Screen.height - 100, 800, 60), "Some vegetation can be used as cover by infantry squads.");
                else
                    if (str_message == 2)
                        GUI.Label(new Rect((Screen.width / 2) - 50 - 198, Screen.height - 100, 800, 60), "Veteran units get more powerful as they earn new levels.");
                    else
                        if (str_message == 3)
                            GUI.Label(new Rect((Screen.width / 2) - 50 - 422, Screen.height - 100, 1000, 60), "Heavy armored squads move slowly, but are capable of deploying tremendous firepower on the battlefield.");
                        else
                            if (str_message == 4)
                                GUI.Label(new Rect((Screen.width / 2) - 50 - 245, Screen.height - 100, 800, 60), "Squads with casualties can call down reinforcements in Landing zones.");
                            else
                                if (str_message == 5)
                                    GUI.Label(new Rect((Screen.width / 2) - 50 - 183, Screen.height - 100, 800, 60), "Landing zones are worthless without resource points. ");
                                else
                                    if (str_message == 6)
                                        GUI.Label(new Rect((Screen.width / 2) - 50 - 422, Screen.height - 100, 1000, 60), "Resource pumps generate a steady flow of resource points which can be used to call down reinforcements.");
                                    else
                                        if (str_message == 7)
                                            GUI.Label(new Rect((Screen.width / 2) - 50 - 163, Screen.height - 100, 800, 60), "Heavier Mechs require skilled pilots to operate them.");
                                        else
                                            if (str_message == 8)
                                                GUI.Label(new Rect((Screen.width / 2) - 50 - 354, Screen.height - 100, 800, 60), "Upgrading the Paladin allows you to have more soldiers, mechs, and other support abilities.");
                                            else
                                                if (str_message == 9)
                                                    GUI.Label(new Rect((Screen.width / 2) - 50 - 237, Screen.height - 100, 800, 60), "Allied factions can bring specialized troops to your troop roster.");
                                                else
                                                    if (str_message == 10)
                                                        GUI.Label(new Rect((Screen.width / 2) - 50 - 326, Screen.height - 100, 800, 60), "Mechs are powerful, but not indestructible. Heavy weapons can take them out easily.");
                                                    else
                                                        if (str_message == 11)
                                                            GUI.Label(new Rect((Screen.width / 2) - 50 - 285, Screen.height - 100, 800, 60), "Laser weapons are weak against infantry, but very effective against shields.");
                                                        else
                                                            if (str_message == 12)
                                                                GUI.Label(new Rect((Screen.width / 2) - 50 - 174, Screen.height - 100, 800, 60), "Smoke provides a good cover for a direct assault.");
                                                            else
                                                                if (str_message == 13)
                                                                    GUI.Label(new Rect((Screen.width / 2) - 50 - 278, Screen.height - 100, 800, 60), "Protect your engineers. They won't hold on their own against regular infantry.");
                                                                else
                                                                    if (str_message == 14)
                                                                        GUI.Label(new Rect((Screen.width / 2) - 50 - 237, Screen.height - 100, 800, 60), "Allied factions can bring specialized troops to your troop roster.");
                                                                    else
                                                                        if (str_message == 15)
                                                                            GUI.Label(new Rect((Screen.width / 2) - 50 - 386, Screen.height - 100, 900, 60), "Contract missions are not mandatory, but they can provide you valuable resources and new allies.");
            }
            else
                if (LANG == 1)
                {
                    // Block 1 holds the French texts and uses the same placement rule with its own
                    // constants and widths.
                    if (str_message == 1)
                        GUI.Label(new Rect((Screen.width / 2) - 50 - 240, Screen.height - 100, 800, 60), "Les fantassins peuvent parfois utiliser la végétation en guise de couvert.");
                    else
                        if (str_message == 2)
                            GUI.Label(new Rect((Screen.width / 2) - 50 - 223, Screen.height - 100, 800, 60), "Les vétérans deviennent de plus en plus forts en gagnant des niveaux.");
                        else
                            if (str_message == 3)
                                GUI.Label(new Rect((Screen.width / 2) - 50 - 255, Screen.height - 100, 1000, 60), "Les sections lourdes sont lentes, mais leur puissance de feu est colossale.");
                            else
                                if (str_message == 4)
                                    GUI.Label(new Rect((Screen.width / 2) - 50 - 340, Screen.height - 100, 900, 60), "Les sections comptant des pertes peuvent appeler des renforts sur les zones d'atterrissage.");
                                else
                                    if (str_message == 5)
                                        GUI.Label(new Rect((Screen.width / 2) - 50 - 245, Screen.height - 100, 800, 60), "Les zones d'atterrissage sont inutiles sans points de commandement.");
                                    else
                                        if (str_message == 6)
                                            GUI.Label(new Rect((Screen.width / 2) - 50 - 410, Screen.height - 100, 1000, 60), "Les pompes à ressource génèrent des points de commandement, qui permettent d'appeler des renforts.");
                                        else
                                            if (str_message == 7)
                                                GUI.Label(new Rect((Screen.width / 2) - 50 - 273, Screen.height - 100, 800, 60), "Il faut des pilotes hautement qualifiés pour piloter les mechs les plus lourds.");
                                            else
                                                if (str_message == 8)
                                                    GUI.Label(new Rect((Screen.width / 2) - 50 - 400, Screen.height - 100, 1000, 60), "Améliorer le Paladin vous permet de disposer de plus de soldats, de mechs et de capacités de soutien.");
                                                else
                                                    if (str_message == 9)
                                                        GUI.Label(new Rect((Screen.width / 2) - 50 - 265, Screen.height - 100, 800, 60), "Les factions alliées peuvent vous donner accès à des troupes spécialisées.");
                                                    else
                                                        if (str_message == 10)
                                                            GUI.Label(new Rect((Screen.width / 2) - 50 - 398, Screen.height - 100, 1000, 60), "Les mechs sont puissants mais pas indestructibles. Les armes lourdes peuvent facilement les détruire.");
                                                        else
                                                            if (str_message == 11)
                                                                GUI.Label(new Rect((Screen.width / 2) - 50 - 353, Screen.height - 100, 1000, 60), "Les lasers sont faibles contre les fantassins, mais très efficaces pour détruire les boucliers.");
                                                            else
                                                                if (str_message == 12)
                                                                    GUI.Label(new Rect((Screen.width / 2) - 50 - 294, Screen.height - 100, 800, 60), "Les fumigènes permettent d'avoir une bonne couverture en cas d'assaut frontal.");
                                                                else
                                                                    if (str_message == 13)
                                                                        GUI.Label(new Rect((Screen.width / 2) - 50 - 300, Screen.height - 100, 800, 60), "Défendez vos sapeurs, ils ne feront pas le poids contre des fantassins standard.");
                                                                    else
                                                                        if (str_message == 14)
                                                                            GUI.Label(new Rect((Screen.width / 2) - 50 - 265, Screen.height - 100, 800, 60), "Les factions alliées peuvent vous donner accès à des troupes spécialisées.");
                                                                        else
                                                                            if (str_message == 15)
                                                                                GUI.Label(new Rect((Screen.width / 2) - 50 - 342, Screen.height - 100, 1000, 60), "Les contrats ne sont pas obligatoires, mais peuvent rapporter des ressources et des alliés.");
                }
                else
                    if (LANG == 2)
                    {
                        // Block 2 holds the Italian texts and uses the same placement rule. Its
                        // tip 3 has the widest box in this block, at 1100 pixels.
                        if (str_message == 1)
                            GUI.Label(new Rect((Screen.width / 2) - 50 - 255, Screen.height - 100, 800, 60), "Alcuni tipi di vegetazione possono essere usati come ripari dalla fanteria.");
                        else
                            if (str_message == 2)
                                GUI.Label(new Rect((Screen.width / 2) - 50 - 227, Screen.height - 100, 800, 60), "Le unità veterane diventano più potenti, quando salgono di livello.");
                            else
                                if (str_message == 3)
                                    GUI.Label(new Rect((Screen.width / 2) - 50 - 485, Screen.height - 100, 1100, 60), "Le squadre corazzate pesanti si muovono lentamente, ma possono scatenare una tempesta di fuoco sul campo di battaglia.");
                                else
                                    if (str_message == 4)
                                        GUI.Label(new Rect((Screen.width / 2) - 50 - 300, Screen.height - 100, 800, 60), "Le squadre che subiscono perdite chiamano i rinforzi tramite le zone d'atterraggio.");
                                    else
                                        if (str_message == 5)
                                            GUI.Label(new Rect((Screen.width / 2) - 50 - 235, Screen.height - 100, 800, 60), "Le zone d'atterraggio non servono a nulla, se non hai punti comando. ");
                                        else
                                            if (str_message == 6)
                                                GUI.Label(new Rect((Screen.width / 2) - 50 - 406, Screen.height - 100, 1000, 60), "Le pompe di risorse generano un flusso costante di punti comando, che puoi usare per chiamare rinforzi.");
                                            else
                                                if (str_message == 7)
                                                    GUI.Label(new Rect((Screen.width / 2) - 50 - 193, Screen.height - 100, 800, 60), "Le unità mech più pesanti richiedono piloti abili ed esperti.");
                                                else
                                                    if (str_message == 8)
                                                        GUI.Label(new Rect((Screen.width / 2) - 50 - 293, Screen.height - 100, 800, 60), "Potenziando il Paladin puoi disporre di più soldati, mech e di nuove abilità di supporto.");
                                                    else
                                                        if (str_message == 9)
                                                            GUI.Label(new Rect((Screen.width / 2) - 50 - 197, Screen.height - 100, 800, 60), "Le fazioni alleate possono fornirti delle truppe specializzate.");
                                                        else
                                                            if (str_message == 10)
                                                                GUI.Label(new Rect((Screen.width / 2) - 50 - 361, Screen.height - 100, 1000, 60), "I mech sono potenti, ma non sono invincibili. Le armi pesanti possono distruggerli con facilità.");
                                                            else
                                                                if (str_message == 11)
                                                                    GUI.Label(new Rect((Screen.width / 2) - 50 - 396, Screen.height - 100, 1000, 60), "Le armi laser sono inefficaci contro la fanteria, mentre sono perfette per abbattere gli scudi nemici.");
                                                                else
                                                                    if (str_message == 12)
                                                                        GUI.Label(new Rect((Screen.width / 2) - 50 - 245, Screen.height - 100, 800, 60), "I fumogeni forniscono un'ottima copertura, durante gli attacchi diretti.");
                                                                    else
                                                                        if (str_message == 13)
                                                                            GUI.Label(new Rect((Screen.width / 2) - 50 - 309, Screen.height - 100, 900, 60), "Proteggi i tuoi genieri: in uno scontro con la fanteria regolare, non avranno scampo.");
                                                                        else
                                                                            if (str_message == 14)
                                                                                GUI.Label(new Rect((Screen.width / 2) - 50 - 193, Screen.height - 100, 800, 60), "Le unità mech più pesanti richiedono piloti abili ed esperti.");
                                                                            else
                                                                                if (str_message == 15)
                                                                                    GUI.Label(new Rect((Screen.width / 2) - 50 - 340, Screen.height - 100, 900, 60), "Le missioni su contratto non sono obbligatorie, ma possono fornirti risorse e nuovi alleati.");
                    }
                    else
                        if (LANG == 3)
                        {
                            // Block 3 holds the Russian texts and uses the same placement rule
                            // with its own constants.
                            if (str_message == 1)
                                GUI.Label(new Rect((Screen.width / 2) - 50 - 218, Screen.height - 100, 800, 60), "Пехотинцы могут использовать некоторые растения в качестве укрытия.");
                            else
                                if (str_message == 2)
                                    GUI.Label(new Rect((Screen.width / 2) - 50 - 200, Screen.height - 100, 800, 60), "Опытные бойцы становятся сильнее с каждым полученным уровнем.");
                                else
                                    if (str_message == 3)
                                        GUI.Label(new Rect((Screen.width / 2) - 50 - 418, Screen.height - 100, 1000, 60), "Тяжеловооруженные отряды передвигаются медленнее, но способны обрушить на врага разрушительную огневую мощь.");
                                    else
                                        if (str_message == 4)
                                            GUI.Label(new Rect((Screen.width / 2) - 50 - 288, Screen.height - 100, 800, 60), "Отряды, которые понесли потери, могут запросить подкрепление, находясь в зоне высадки.");
                                        else
                                            if (str_message == 5)
                                                GUI.Label(new Rect((Screen.width / 2) - 50 - 150, Screen.height - 100, 800, 60), "Зоны высадки бесполезны, если у вас нет очков ресурсов. ");
                                            else
                                                if (str_message == 6)
                                                    GUI.Label(new Rect((Screen.width / 2) - 50 - 352, Screen.height - 100, 1000, 60), "Добывающие помпы дают постоянный приток очков ресурсов, которые тратятся на вызов подкреплений.");
                                                else
                                                    if (str_message == 7)
                                                        GUI.Label(new Rect((Screen.width / 2) - 50 - 162, Screen.height - 100, 800, 60), "Тяжелыми роботами могут управлять только опытные пилоты.");
                                                    else
                                                        if (str_message == 8)
                                                            GUI.Label(new Rect((Screen.width / 2) - 50 - 290, Screen.height - 100, 800, 60), "Улучшения Паладина дают вам больше солдат, роботов и других возможностей поддержки.");
                                                        else
                                                            if (str_message == 9)
                                                                GUI.Label(new Rect((Screen.width / 2) - 50 - 132, Screen.height - 100, 800, 60), "Союзные фракции дают вам доступ к особым войскам.");
                                                            else
                                                                if (str_message == 10)
                                                                    GUI.Label(new Rect((Screen.width / 2) - 50 - 315, Screen.height - 100, 900, 60), "Роботы - могучие бойцы, но и они уязвимы. С ними запросто может расправиться тяжелое оружие.");
                                                                else
                                                                    if (str_message == 11)
                                                                        GUI.Label(new Rect((Screen.width / 2) - 50 - 305, Screen.height - 100, 800, 60), "Лазерное оружие малоэффективно против пехоты, но очень полезно для уничтожения щитов.");
                                                                    else
                                                                        if (str_message == 12)
                                                                            GUI.Label(new Rect((Screen.width / 2) - 50 - 150, Screen.height - 100, 800, 60), "Дым укрывает войска, помогая при фронтальной атаке.");
                                                                        else
                                                                            if (str_message == 13)
                                                                                GUI.Label(new Rect((Screen.width / 2) - 50 - 228, Screen.height - 100, 800, 60), "Защищайте инженеров. Они не выстоят в бою против вражеских пехотинцев.");
                                                                            else
                                                                                if (str_message == 14)
                                                                                    GUI.Label(new Rect((Screen.width / 2) - 50 - 150, Screen.height - 100, 800, 60), "Дым укрывает войска, помогая при фронтальной атаке.");
                                                                                else
                                                                                    if (str_message == 15)
                                                                                        GUI.Label(new Rect((Screen.width / 2) - 50 - 345, Screen.height - 100, 900, 60), "Задания-контракты не являются обязательными, но могут принести вам ресурсы и новых союзников.");
                        }
                        else
                            if (LANG == 4)
                            {
                                // Block 4 holds the German texts. Each offset is written as the
                                // English constant for the same index plus a correction, so on a
                                // 1920-wide screen tip 1 starts at 960 − 50 − 195 − 90 = 625. The
                                // Spanish block for LANG 5 that follows uses the same form but has
                                // no braces, so its whole else-if chain is the single statement
                                // under that condition.
                                if (str_message == 1)
                                    GUI.Label(new Rect((Screen.width / 2) - 50 - 195 - 90, Screen.height - 100, 800, 60), "Ein Teil der Vegetation kann von Infanteriegruppen als Deckung genutzt werden.");
                                else
                                    if (str_message == 2)
                                        GUI.Label(new Rect((Screen.width / 2) - 50 - 198 - 43, Screen.height - 100, 800, 60), "Veteraneneinheiten werden stärker, wenn sie Stufen aufsteigen.");
                                    else
                                        if (str_message == 3)
                                            GUI.Label(new Rect((Screen.width / 2) - 50 - 422 + 117, Screen.height - 100, 1000, 60), "Schwer gepanzerte Gruppen sind langsam, haben aber gewaltige Feuerkraft.");
                                        else
                                            if (str_message == 4)
                                                GUI.Label(new Rect((Screen.width / 2) - 50 - 245 - 45, Screen.height - 100, 800, 60), "Gruppen die Verluste erlitten haben können in den Landezonen Verstärkung anfordern.");
                                            else
                                                if (str_message == 5)
                                                    GUI.Label(new Rect((Screen.width / 2) - 50 - 183 + 44, Screen.height - 100, 800, 60), "Landezonen sind ohne Ressourcenpunkte wertlos.");
                                                else
                                                    if (str_message == 6)
                                                        GUI.Label(new Rect((Screen.width / 2) - 50 - 422 + 45, Screen.height - 100, 1000, 60), "Ressourcenpumpen generieren Ressourcenpunkte, mit denen man Verstärkungen anfordern kann.");
                                                    else
                                                        if (str_message == 7)
                                                            GUI.Label(new Rect((Screen.width / 2) - 50 - 163 - 95, Screen.height - 100, 800, 60), "Schwerere Mechs können nur von erfahrenen Piloten gesteuert werden.");
                                                        else
                                                            if (str_message == 8)
                                                                GUI.Label(new Rect((Screen.width / 2) - 50 - 354 - 91, Screen.height - 100, 1200, 60), "Verbesserungen an der Paladin stellen Ihnen mehr Soldaten, Mechs und andere Unterstützung zur Verfügung.");
                                                            else
                                                                if (str_message == 9)
                                                                    GUI.Label(new Rect((Screen.width / 2) - 50 - 237 + 9, Screen.height - 100, 800, 60), "Verbündete können Ihnen Spezialtruppen zur Verfügung stellen.");
                                                                else
                                                                    if (str_message == 10)
                                                                        GUI.Label(new Rect((Screen.width / 2) - 50 - 326 - 10, Screen.height - 100, 800, 60), "Mechs sind stark, aber nicht unzerstörbar. Schwere Waffen können sie leicht ausschalten.");
                                                                    else
                                                                        if (str_message == 11)
                                                                            GUI.Label(new Rect((Screen.width / 2) - 50 - 285 - 82, Screen.height - 100, 1200, 60), "Laserwaffen sind schwach gegen Infanterie, aber sehr nützlich um feindliche Schilde zu zerstören.");
                                                                        else
                                                                            if (str_message == 12)
                                                                                GUI.Label(new Rect((Screen.width / 2) - 50 - 174 + 4, Screen.height - 100, 800, 60), "Rauch ist eine gute Tarnung für einen direkten Angriff.");
                                                                            else
                                                                                if (str_message == 13)
                                                                                    GUI.Label(new Rect((Screen.width / 2) - 50 - 278 - 88, Screen.height - 100, 1200, 60), "Schützen Sie Ihre Pioniere. Ein Feuergefecht mit normaler Infanterie werden sie nicht überstehen.");
                                                                                else
                                                                                    if (str_message == 14)
                                                                                        GUI.Label(new Rect((Screen.width / 2) - 50 - 326 - 10, Screen.height - 100, 800, 60), "Mechs sind stark, aber nicht unzerstörbar. Schwere Waffen können sie leicht ausschalten.");
                                                                                    else
                                                                                        if (str_message == 15)
                                                                                            GUI.Label(new Rect((Screen.width / 2) - 50 - 386 - 58, Screen.height - 100, 1200, 60), "Vertragsmissionen sind nicht obligatorisch, aber sie können dadurch Ressourcen und neue Verbündete gewinnen.");
                            }
                            else
                                if (LANG == 5)
                                    if (str_message == 1)
                                        GUI.Label(new Rect((Screen.width / 2) - 50 - 195 - 69, Screen.height - 100, 800, 60), "Las unidades de infantería pueden usar alguna vegetación como cobertura.");
                                    else
                                        if (str_message == 2)
                                            GUI.Label(new Rect((Screen.width / 2) - 50 - 198 - 71, Screen.height - 100, 800, 60), "Las unidades veteranas se vuelven más poderosas a medida que ascienden.");
                                        else
                                            if (str_message == 3)
                                                GUI.Label(new Rect((Screen.width / 2) - 50 - 422 - 20, Screen.height - 100, 1000, 60), "Las unidades pesadas se mueven despacio, pero son capaces de desplegar una gran potencia de fuego en batalla.");
                                            else
                                                if (str_message == 4)
                                                    GUI.Label(new Rect((Screen.width / 2) - 50 - 245 - 42, Screen.height - 100, 800, 60), "Las unidades con bajas pueden solicitar sustitutos en las Zonas de Aterrizaje.");
                                                else
                                                    if (str_message == 5)
                                                        GUI.Label(new Rect((Screen.width / 2) - 50 - 183 - 38, Screen.height - 100, 800, 60), "Las Zonas de Aterrizaje son inútiles sin puntos de recursos.");
                                                    else
                                                        if (str_message == 6)
                                                            GUI.Label(new Rect((Screen.width / 2) - 50 - 422 - 22, Screen.height - 100, 1000, 60), "Los Surtidores de Recursos producen un flujo constante de puntos de recursos, con los que solicitar refuerzos.");
                                                        else
                                                            if (str_message == 7)
                                                                GUI.Label(new Rect((Screen.width / 2) - 50 - 163 - 10, Screen.height - 100, 800, 60), "Los Mechas Pesados necesitan pilotos cualificados.");
                                                            else
                                                                if (str_message == 8)
                                                                    GUI.Label(new Rect((Screen.width / 2) - 50 - 354 - 34, Screen.height - 100, 1200, 60), "Mejorar el Paladín aumenta la cantidad de soldados, mechas y otras habilidades de apoyo disponibles.");
                                                                else
                                                                    if (str_message == 9)
                                                                        GUI.Label(new Rect((Screen.width / 2) - 50 - 237 - 62, Screen.height - 100, 800, 60), "Las Facciones Aliadas pueden aportar tropas especializadas a la lista de reclutas.");
                                                                    else
                                                                        if (str_message == 10)
                                                                            GUI.Label(new Rect((Screen.width / 2) - 50 - 326 - 97, Screen.height - 100, 1200, 60), "Los Mechas son poderosos, pero no son indestructibles. Las Armas Pesadas los pueden eliminar fácilmente.");
                                                                        else
                                                                            if (str_message == 11)
                                                                                GUI.Label(new Rect((Screen.width / 2) - 50 - 285 - 179, Screen.height - 100, 1200, 60), "Las armas láser causan poco daño a las tropas de infantería, pero son muy útiles para destruir los escudos enemigos.");
                                                                            else
                                                                                if (str_message == 12)
                                                                                    GUI.Label(new Rect((Screen.width / 2) - 50 - 174 - 85, Screen.height - 100, 800, 60), "El humo proporciona una buena cobertura para un ataque directo.");
                                                                                else
                                                                                    if (str_message == 13)
                                                                                        GUI.Label(new Rect((Screen.width / 2) - 50 - 278 - 81, Screen.height - 100, 1200, 60), "Protege a los ingenieros. No tienen ninguna opción en un tiroteo contra tropas de infantería.");
                                                                                    else
                                                                                        if (str_message == 14)
                                                                                            GUI.Label(new Rect((Screen.width / 2) - 50 - 163 - 10, Screen.height - 100, 800, 60), "Los Mechas Pesados necesitan pilotos cualificados.");
                                                                                        else
                                                                                            if (str_message == 15)
                                                                                                GUI.Label(new Rect((Screen.width / 2) - 50 - 386 + 29, Screen.height - 100, 1200, 60), "Las Misiones por Contrato no son obligatorias, pero proporcionan recursos y nuevos aliados.");
            // The fade timer advances here rather than in Update, and only after Start has picked
            // a picture. OnGUI can run several times in one frame, and each call subtracts the
            // same Time.deltaTime, so how long the fade really lasts depends on how many GUI
            // events arrive per frame. With one call per frame at 60 frames per second, counter
            // drops from 1 to about 0.983 after the first frame and reaches 0 after about 60
            // frames.
            counter -= Time.deltaTime;
            // Clamping at 0 keeps the alpha below from going negative and gives Update a settled
            // end value to test.
            if (!(counter > 0))
                counter = 0;

            // GUI.color tints every later GUI draw. The code therefore reads it into a copy,
            // changes only the copy's alpha, and writes it back twice: once faded for the cover
            // and once opaque afterwards.
            var tempColor = GUI.color;
            // The cover's alpha equals the remaining time. At 1 the screen is fully black, at 0.5
            // the picture and tip show through half-covered, and at 0 they are fully visible.
            tempColor.a = counter;
            GUI.color = tempColor;
            // Drawn last so it lies over the picture and the tip. The alpha just written into
            // GUI.color sets how opaque it is.
            GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), blackTexture);
            // The alpha is set back to 1 rather than to the alpha GUI.color had before, while red,
            // green and blue keep the values read above. GUI drawing after this point is therefore
            // fully opaque.
            tempColor.a = 1f;
            GUI.color = tempColor;
        }
    }
    public void Main()
    {
    }
}
