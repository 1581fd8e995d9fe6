/*
 * Draws localized info panels for ground types and two map objects using Unity's immediate-mode
 * GUI.Label, which draws only when called during an OnGUI pass. Every method picks one branch from
 * main_gui.LANG, with values 0 to 5 each holding their own hard-coded strings. Any other value
 * matches no branch, so nothing is drawn and neither color helper is called. Within a branch the
 * heading is drawn after setTitleColor and the body after setWhite, so the order of those calls
 * decides the state each label is drawn in. All positions are offsets from Screen.width and
 * Screen.height, which keeps each panel anchored near the bottom-right corner at any resolution.
 */
using UnityEngine;

public partial class Messages : MonoBehaviour
{
    //INFO_MESSAGES
    public virtual void CoverInfo()
    {
        // CoverInfo draws its panel for the current GUI pass only and keeps nothing between calls,
        // so it has to be called on every OnGUI pass for as long as the panel should stay visible.
        // The branches differ only in text and line count. The rectangles are identical across
        // languages, so a layout change has to be copied into all six branches by hand.
        if (main_gui.LANG == 0)
        {
            // setTitleColor has to run before the heading label. Placed after it, the heading
            // would be drawn in whatever state earlier drawing code left behind.
            setTitleColor();
            // For a 1920×1080 screen the heading starts at x = 1920 − 236 − 24 = 1660 and y = 1080
            // − 359 − 19 = 702. Every label here uses the same 538×164 size, so the lines are told
            // apart only by their y offsets.
            GUI.Label(new Rect((Screen.width - 236) - 24, (Screen.height - 359) - 19, 538, 164), "COVER GROUND");
            setWhite();
            // The first body line sits 26 pixels below the heading (728 on a 1080-pixel screen),
            // and each later line adds 14, giving 742 and then 756. Sentences are split into
            // separate labels by hand, so a longer translation needs another label at the next
            // 14-pixel step.
            GUI.Label(new Rect((Screen.width - 236) - 24, ((Screen.height - 359) + 26) - 19, 538, 164), "Infantry units get a substantial ");
            GUI.Label(new Rect((Screen.width - 236) - 24, (((Screen.height - 359) + 26) + 14) - 19, 538, 164), "cover bonus in this area.");
        }
        else if (main_gui.LANG == 1)
        {
            setTitleColor();
            GUI.Label(new Rect((Screen.width - 236) - 24, (Screen.height - 359) - 19, 538, 164), "TERRAIN COUVERT");
            setWhite();
            GUI.Label(new Rect((Screen.width - 236) - 24, ((Screen.height - 359) + 26) - 19, 538, 164), "Les fantassins y reçoivent ");
            GUI.Label(new Rect((Screen.width - 236) - 24, (((Screen.height - 359) + 26) + 14) - 19, 538, 164), "un important bonus de");
            // The third line at +28 appears only in branches where the translation was split over
            // three strings. The English and Russian branches of this method stop after two.
            GUI.Label(new Rect((Screen.width - 236) - 24, (((Screen.height - 359) + 26) + 28) - 19, 538, 164), "couverture.");
        }
        else if (main_gui.LANG == 2)
        {
            setTitleColor();
            GUI.Label(new Rect((Screen.width - 236) - 24, (Screen.height - 359) - 19, 538, 164), "TERRENO COPERTO");
            setWhite();
            GUI.Label(new Rect((Screen.width - 236) - 24, ((Screen.height - 359) + 26) - 19, 538, 164), "In quest'area, le unità di ");
            GUI.Label(new Rect((Screen.width - 236) - 24, (((Screen.height - 359) + 26) + 14) - 19, 538, 164), "fanteria ricevono un bonus ");
            GUI.Label(new Rect((Screen.width - 236) - 24, (((Screen.height - 359) + 26) + 28) - 19, 538, 164), "riparo sostanziale.");
        }
        else if (main_gui.LANG == 3)
        {
            setTitleColor();
            GUI.Label(new Rect((Screen.width - 236) - 24, (Screen.height - 359) - 19, 538, 164), "УКРЫТИЕ");
            setWhite();
            GUI.Label(new Rect((Screen.width - 236) - 24, ((Screen.height - 359) + 26) - 19, 538, 164), "В этой области пехота получает ");
            GUI.Label(new Rect((Screen.width - 236) - 24, (((Screen.height - 359) + 26) + 14) - 19, 538, 164), "значительный бонус укрытия.");
        }
        else if (main_gui.LANG == 4)
        {
            setTitleColor();
            GUI.Label(new Rect((Screen.width - 236) - 24, (Screen.height - 359) - 19, 538, 164), "GESCHÜTZTER BEREICH");
            setWhite();
            GUI.Label(new Rect((Screen.width - 236) - 24, ((Screen.height - 359) + 26) - 19, 538, 164), "Infanterieeinheiten erhalten ");
            GUI.Label(new Rect((Screen.width - 236) - 24, (((Screen.height - 359) + 26) + 14) - 19, 538, 164), "einen hohen Defensivbonus in ");
            GUI.Label(new Rect((Screen.width - 236) - 24, (((Screen.height - 359) + 26) + 28) - 19, 538, 164), "diesem Gebiet. ");
        }
        else if (main_gui.LANG == 5)
        {
            setTitleColor();
            GUI.Label(new Rect((Screen.width - 236) - 24, (Screen.height - 359) - 19, 538, 164), "ZONA DE COBERTURA");
            setWhite();
            GUI.Label(new Rect((Screen.width - 236) - 24, ((Screen.height - 359) + 26) - 19, 538, 164), "Las unidades de infantería  ");
            GUI.Label(new Rect((Screen.width - 236) - 24, (((Screen.height - 359) + 26) + 14) - 19, 538, 164), "ganan una bonificación por ");
            GUI.Label(new Rect((Screen.width - 236) - 24, (((Screen.height - 359) + 26) + 28) - 19, 538, 164), "cobertura en esta zona.");
        }
    }

    /// <summary>
    /// DefensiveInfo uses the same branch pattern and the same anchor offsets as CoverInfo (236 and
    /// 24 in from the right, 359 and 19 up from the bottom), so both panels occupy the same spot
    /// and differ only in text. Here English, French and Russian use two body lines and the other
    /// languages use three.
    /// </summary>
    public virtual void DefensiveInfo()
    {
        if (main_gui.LANG == 0)
        {
            setTitleColor();
            GUI.Label(new Rect((Screen.width - 236) - 24, (Screen.height - 359) - 19, 538, 164), "DEFENSIVE GROUND");
            setWhite();
            GUI.Label(new Rect((Screen.width - 236) - 24, ((Screen.height - 359) + 26) - 19, 538, 164), "Infantry units get a small ");
            GUI.Label(new Rect((Screen.width - 236) - 24, (((Screen.height - 359) + 26) + 14) - 19, 538, 164), "cover bonus in this area.");
        }
        else if (main_gui.LANG == 1)
        {
            setTitleColor();
            GUI.Label(new Rect((Screen.width - 236) - 24, (Screen.height - 359) - 19, 538, 164), "TERRAIN DÉFENSIF");
            setWhite();
            GUI.Label(new Rect((Screen.width - 236) - 24, ((Screen.height - 359) + 26) - 19, 538, 164), "Les fantassins y reçoivent  ");
            GUI.Label(new Rect((Screen.width - 236) - 24, (((Screen.height - 359) + 26) + 14) - 19, 538, 164), "un léger bonus de couverture.");
        }
        else if (main_gui.LANG == 2)
        {
            setTitleColor();
            GUI.Label(new Rect((Screen.width - 236) - 24, (Screen.height - 359) - 19, 538, 164), "TERRENO RIPARATO");
            setWhite();
            GUI.Label(new Rect((Screen.width - 236) - 24, ((Screen.height - 359) + 26) - 19, 538, 164), "In quest'area, le unità di ");
            GUI.Label(new Rect((Screen.width - 236) - 24, (((Screen.height - 359) + 26) + 14) - 19, 538, 164), "fanteria ricevono un piccolo ");
            GUI.Label(new Rect((Screen.width - 236) - 24, (((Screen.height - 359) + 26) + 28) - 19, 538, 164), "bonus riparo.");
        }
        else if (main_gui.LANG == 3)
        {
            setTitleColor();
            GUI.Label(new Rect((Screen.width - 236) - 24, (Screen.height - 359) - 19, 538, 164), "ОБОРОНИТЕЛЬНАЯ ПОЗИЦИЯ");
            setWhite();
            GUI.Label(new Rect((Screen.width - 236) - 24, ((Screen.height - 359) + 26) - 19, 538, 164), "В этой области пехота получает ");
            GUI.Label(new Rect((Screen.width - 236) - 24, (((Screen.height - 359) + 26) + 14) - 19, 538, 164), "небольшой бонус укрытия.");
        }
        else if (main_gui.LANG == 4)
        {
            setTitleColor();
            GUI.Label(new Rect((Screen.width - 236) - 24, (Screen.height - 359) - 19, 538, 164), "VERTEIDIGUNGSPOSITION");
            setWhite();
            GUI.Label(new Rect((Screen.width - 236) - 24, ((Screen.height - 359) + 26) - 19, 538, 164), "Infanterieeinheiten erhalten ");
            GUI.Label(new Rect((Screen.width - 236) - 24, (((Screen.height - 359) + 26) + 14) - 19, 538, 164), "einen geringen Defensivbonus ");
            GUI.Label(new Rect((Screen.width - 236) - 24, (((Screen.height - 359) + 26) + 28) - 19, 538, 164), "in diesem Gebiet.");
        }
        else if (main_gui.LANG == 5)
        {
            setTitleColor();
            GUI.Label(new Rect((Screen.width - 236) - 24, (Screen.height - 359) - 19, 538, 164), "ZONA DEFENSIVA");
            setWhite();
            GUI.Label(new Rect((Screen.width - 236) - 24, ((Screen.height - 359) + 26) - 19, 538, 164), "Las unidades de infantería  ");
            GUI.Label(new Rect((Screen.width - 236) - 24, (((Screen.height - 359) + 26) + 14) - 19, 538, 164), "ganan una pequeña bonificación  ");
            GUI.Label(new Rect((Screen.width - 236) - 24, (((Screen.height - 359) + 26) + 28) - 19, 538, 164), "por cobertura en esta zona.");
        }
    }


    /// <summary>
    /// HighInfo reuses the ground-panel coordinates too, so if two of these panels were drawn in
    /// one pass their labels would land on top of each other. Nothing here offsets one panel from
    /// another. The line counts match DefensiveInfo: two for English, French and Russian, three for
    /// the rest.
    /// </summary>
    public virtual void HighInfo()
    {
        if (main_gui.LANG == 0)
        {
            setTitleColor();
            GUI.Label(new Rect((Screen.width - 236) - 24, (Screen.height - 359) - 19, 538, 164), "HIGH GROUND");
            setWhite();
            GUI.Label(new Rect((Screen.width - 236) - 24, ((Screen.height - 359) + 26) - 19, 538, 164), "Infantry units get an attack ");
            GUI.Label(new Rect((Screen.width - 236) - 24, (((Screen.height - 359) + 26) + 14) - 19, 538, 164), "bonus in this area.");
        }
        else if (main_gui.LANG == 1)
        {
            setTitleColor();
            GUI.Label(new Rect((Screen.width - 236) - 24, (Screen.height - 359) - 19, 538, 164), "TERRAIN SURÉLEVÉ");
            setWhite();
            GUI.Label(new Rect((Screen.width - 236) - 24, ((Screen.height - 359) + 26) - 19, 538, 164), "Les fantassins y reçoivent ");
            GUI.Label(new Rect((Screen.width - 236) - 24, (((Screen.height - 359) + 26) + 14) - 19, 538, 164), "un bonus d\'attaque.");
        }
        else if (main_gui.LANG == 2)
        {
            setTitleColor();
            GUI.Label(new Rect((Screen.width - 236) - 24, (Screen.height - 359) - 19, 538, 164), "TERRENO ELEVATO");
            setWhite();
            GUI.Label(new Rect((Screen.width - 236) - 24, ((Screen.height - 359) + 26) - 19, 538, 164), "In quest'area, le unità di ");
            GUI.Label(new Rect((Screen.width - 236) - 24, (((Screen.height - 359) + 26) + 14) - 19, 538, 164), "fanteria ricevono un bonus ");
            GUI.Label(new Rect((Screen.width - 236) - 24, (((Screen.height - 359) + 26) + 28) - 19, 538, 164), "offensivo.");
        }
        else if (main_gui.LANG == 3)
        {
            setTitleColor();
            GUI.Label(new Rect((Screen.width - 236) - 24, (Screen.height - 359) - 19, 538, 164), "ВОЗВЫШЕНИЕ");
            setWhite();
            GUI.Label(new Rect((Screen.width - 236) - 24, ((Screen.height - 359) + 26) - 19, 538, 164), "В этой области пехота получает ");
            GUI.Label(new Rect((Screen.width - 236) - 24, (((Screen.height - 359) + 26) + 14) - 19, 538, 164), "бонус к атаке.");
        }
        else if (main_gui.LANG == 4)
        {
            setTitleColor();
            GUI.Label(new Rect((Screen.width - 236) - 24, (Screen.height - 359) - 19, 538, 164), "ERHÖHTE POSITION");
            setWhite();
            GUI.Label(new Rect((Screen.width - 236) - 24, ((Screen.height - 359) + 26) - 19, 538, 164), "Infanterieeinheiten erhalten ");
            GUI.Label(new Rect((Screen.width - 236) - 24, (((Screen.height - 359) + 26) + 14) - 19, 538, 164), "einen Angriffsbonus in ");
            GUI.Label(new Rect((Screen.width - 236) - 24, (((Screen.height - 359) + 26) + 28) - 19, 538, 164), "diesem Gebiet.");
        }
        else if (main_gui.LANG == 5)
        {
            setTitleColor();
            GUI.Label(new Rect((Screen.width - 236) - 24, (Screen.height - 359) - 19, 538, 164), "TERRENO ELEVADO");
            setWhite();
            GUI.Label(new Rect((Screen.width - 236) - 24, ((Screen.height - 359) + 26) - 19, 538, 164), "Las unidades de infantería ");
            GUI.Label(new Rect((Screen.width - 236) - 24, (((Screen.height - 359) + 26) + 14) - 19, 538, 164), "ganan una bonificación");
            GUI.Label(new Rect((Screen.width - 236) - 24, (((Screen.height - 359) + 26) + 28) - 19, 538, 164), "de ataque en esta zona.");
        }
    }


    /// <summary>
    /// ExposedInfo completes the set of four ground panels sharing one layout. Its only difference
    /// from the others is the text, and its body line counts match HighInfo and DefensiveInfo.
    /// </summary>
    public virtual void ExposedInfo()
    {
        if (main_gui.LANG == 0)
        {
            setTitleColor();
            GUI.Label(new Rect((Screen.width - 236) - 24, (Screen.height - 359) - 19, 538, 164), "EXPOSED GROUND");
            setWhite();
            GUI.Label(new Rect((Screen.width - 236) - 24, ((Screen.height - 359) + 26) - 19, 538, 164), "Infantry units gets a cover ");
            GUI.Label(new Rect((Screen.width - 236) - 24, (((Screen.height - 359) + 26) + 14) - 19, 538, 164), "penalty in this area.");
        }
        else if (main_gui.LANG == 1)
        {
            setTitleColor();
            GUI.Label(new Rect((Screen.width - 236) - 24, (Screen.height - 359) - 19, 538, 164), "TERRAIN EXPOSÉ");
            setWhite();
            GUI.Label(new Rect((Screen.width - 236) - 24, ((Screen.height - 359) + 26) - 19, 538, 164), "Les fantassins y subissent ");
            GUI.Label(new Rect((Screen.width - 236) - 24, (((Screen.height - 359) + 26) + 14) - 19, 538, 164), "une pénalité de couverture.");
        }
        else if (main_gui.LANG == 2)
        {
            setTitleColor();
            GUI.Label(new Rect((Screen.width - 236) - 24, (Screen.height - 359) - 19, 538, 164), "TERRENO SCOPERTO");
            setWhite();
            GUI.Label(new Rect((Screen.width - 236) - 24, ((Screen.height - 359) + 26) - 19, 538, 164), "In quest'area, le unità di ");
            GUI.Label(new Rect((Screen.width - 236) - 24, (((Screen.height - 359) + 26) + 14) - 19, 538, 164), "fanteria subiscono una ");
            GUI.Label(new Rect((Screen.width - 236) - 24, (((Screen.height - 359) + 26) + 28) - 19, 538, 164), "penalità riparo.");
        }
        else if (main_gui.LANG == 3)
        {
            setTitleColor();
            GUI.Label(new Rect((Screen.width - 236) - 24, (Screen.height - 359) - 19, 538, 164), "ОТКРЫТАЯ МЕСТНОСТЬ");
            setWhite();
            GUI.Label(new Rect((Screen.width - 236) - 24, ((Screen.height - 359) + 26) - 19, 538, 164), "В этой области пехота получает ");
            GUI.Label(new Rect((Screen.width - 236) - 24, (((Screen.height - 359) + 26) + 14) - 19, 538, 164), "штраф к укрытию.");
        }
        else if (main_gui.LANG == 4)
        {
            setTitleColor();
            GUI.Label(new Rect((Screen.width - 236) - 24, (Screen.height - 359) - 19, 538, 164), "EXPONIERTER BEREICH");
            setWhite();
            GUI.Label(new Rect((Screen.width - 236) - 24, ((Screen.height - 359) + 26) - 19, 538, 164), "Infanterieeinheiten erleiden ");
            GUI.Label(new Rect((Screen.width - 236) - 24, (((Screen.height - 359) + 26) + 14) - 19, 538, 164), "einen Defensivmalus in ");
            GUI.Label(new Rect((Screen.width - 236) - 24, (((Screen.height - 359) + 26) + 28) - 19, 538, 164), "diesem Gebiet.");
        }
        else if (main_gui.LANG == 5)
        {
            setTitleColor();
            GUI.Label(new Rect((Screen.width - 236) - 24, (Screen.height - 359) - 19, 538, 164), "TERRENO EXPUESTO");
            setWhite();
            GUI.Label(new Rect((Screen.width - 236) - 24, ((Screen.height - 359) + 26) - 19, 538, 164), "Las unidades de infantería ");
            GUI.Label(new Rect((Screen.width - 236) - 24, (((Screen.height - 359) + 26) + 14) - 19, 538, 164), "sufren una penalización a ");
            GUI.Label(new Rect((Screen.width - 236) - 24, (((Screen.height - 359) + 26) + 28) - 19, 538, 164), "la cobertura en esta zona.");
        }
    }


    /// <summary>
    /// ResourceInfo anchors farther left and uses its own vertical offsets. x is 278 + 24 in from
    /// the right edge, the heading is 376 above the bottom, and the body lines have no extra
    /// 19-pixel lift. All six branches have three body lines, and each ends with a second setWhite
    /// call.
    /// </summary>
    public virtual void ResourceInfo()
    {
        if (main_gui.LANG == 0)
        {
            setTitleColor();
            // On a 1920×1080 screen the heading starts at x = 1920 − 302 = 1618 and y = 1080 − 376
            // = 704.
            GUI.Label(new Rect((Screen.width - 278) - 24, (Screen.height - 376) - 0, 538, 164), "RESOURCE PUMP");
            setWhite();
            // The first body line sits at 1080 − 359 + 16 = 737. That is a 33-pixel gap below the
            // heading, instead of the 26 the ground panels use. Lines two and three follow at 751
            // and 765.
            GUI.Label(new Rect((Screen.width - 278) - 24, ((Screen.height - 359) + 16) - 0, 538, 164), "Resource pumps generate command  ");
            GUI.Label(new Rect((Screen.width - 278) - 24, (((Screen.height - 359) + 16) + 14) - 0, 538, 164), "points, which can be used to call");
            GUI.Label(new Rect((Screen.width - 278) - 24, (((Screen.height - 359) + 16) + 28) - 0, 538, 164), "reinforcements.");
            // This repeated setWhite runs after all three body labels, so whatever state it sets
            // is what the caller's later GUI drawing sees once the method returns.
            setWhite();
        }
        else if (main_gui.LANG == 1)
        {
            setTitleColor();
            GUI.Label(new Rect((Screen.width - 278) - 24, (Screen.height - 376) - 0, 538, 164), "POMPE À RESSOURCE");
            setWhite();
            GUI.Label(new Rect((Screen.width - 278) - 24, ((Screen.height - 359) + 16) - 0, 538, 164), "Les pompes à ressource génèrent ");
            GUI.Label(new Rect((Screen.width - 278) - 24, (((Screen.height - 359) + 16) + 14) - 0, 538, 164), "des points de commandement, qui");
            GUI.Label(new Rect((Screen.width - 278) - 24, (((Screen.height - 359) + 16) + 28) - 0, 538, 164), "permettent d\'appeler des renforts.");
            setWhite();
        }
        else if (main_gui.LANG == 2)
        {
            setTitleColor();
            GUI.Label(new Rect((Screen.width - 278) - 24, (Screen.height - 376) - 0, 538, 164), "POMPA DI RISORSA");
            setWhite();
            GUI.Label(new Rect((Screen.width - 278) - 24, ((Screen.height - 359) + 16) - 0, 538, 164), "Le pompe di risorse generano i punti ");
            GUI.Label(new Rect((Screen.width - 278) - 24, (((Screen.height - 359) + 16) + 14) - 0, 538, 164), "comando, che si possono usare per ");
            GUI.Label(new Rect((Screen.width - 278) - 24, (((Screen.height - 359) + 16) + 28) - 0, 538, 164), "chiamare rinforzi.");
            setWhite();
        }
        else if (main_gui.LANG == 3)
        {
            setTitleColor();
            GUI.Label(new Rect((Screen.width - 278) - 24, (Screen.height - 376) - 0, 538, 164), "ДОБЫВАЮЩИЕ ПОМПЫ");
            setWhite();
            GUI.Label(new Rect((Screen.width - 278) - 24, ((Screen.height - 359) + 16) - 0, 538, 164), "Добывающие помпы дают постоянный ");
            GUI.Label(new Rect((Screen.width - 278) - 24, (((Screen.height - 359) + 16) + 14) - 0, 538, 164), "приток командных очков, которые ");
            GUI.Label(new Rect((Screen.width - 278) - 24, (((Screen.height - 359) + 16) + 28) - 0, 538, 164), "тратятся на вызов подкреплений.");
            setWhite();
        }
        else if (main_gui.LANG == 4)
        {
            setTitleColor();
            GUI.Label(new Rect((Screen.width - 278) - 24, (Screen.height - 376) - 0, 538, 164), "RESSOURCENPUMPEN");
            setWhite();
            GUI.Label(new Rect((Screen.width - 278) - 24, ((Screen.height - 359) + 16) - 0, 538, 164), "Ressourcenpumpen generieren  ");
            GUI.Label(new Rect((Screen.width - 278) - 24, (((Screen.height - 359) + 16) + 14) - 0, 538, 164), "Punkte, mit denen man ");
            GUI.Label(new Rect((Screen.width - 278) - 24, (((Screen.height - 359) + 16) + 28) - 0, 538, 164), "Verstärkungen rufen kann.");
            setWhite();
        }
        else if (main_gui.LANG == 5)
        {
            setTitleColor();
            GUI.Label(new Rect((Screen.width - 278) - 24, (Screen.height - 376) - 0, 538, 164), "SURTIDORES DE RECURSOS");
            setWhite();
            GUI.Label(new Rect((Screen.width - 278) - 24, ((Screen.height - 359) + 16) - 0, 538, 164), "Los Surtidores de Recursos producen ");
            GUI.Label(new Rect((Screen.width - 278) - 24, (((Screen.height - 359) + 16) + 14) - 0, 538, 164), "puntos de mando, que se pueden usar");
            GUI.Label(new Rect((Screen.width - 278) - 24, (((Screen.height - 359) + 16) + 28) - 0, 538, 164), "para solicitar refuerzos.");
            setWhite();
        }
    }


    /// <summary>
    /// BunkerInfo draws only a heading, with no body lines, at the same anchor as the ResourceInfo
    /// heading, so the two headings share one spot on screen. Like the other methods it keeps no
    /// state and draws nothing for a LANG value outside 0 to 5.
    /// </summary>
    public virtual void BunkerInfo()
    {
        if (main_gui.LANG == 0)
        {
            setTitleColor();
            // x = Screen.width − 302 and y = Screen.height − 376, which matches the ResourceInfo
            // heading rectangle exactly. Changing one without the other would move the two
            // headings apart.
            GUI.Label(new Rect((Screen.width - 278) - 24, (Screen.height - 376) - 0, 538, 164), "BUNKER ENTRANCE");
            // setWhite follows the lone heading even though no body label comes after it. As a
            // result, code drawn after this method runs in the same state it would after
            // ResourceInfo.
            setWhite();
        }
        else if (main_gui.LANG == 1)
        {
            setTitleColor();
            GUI.Label(new Rect((Screen.width - 278) - 24, (Screen.height - 376) - 0, 538, 164), "ENTRÉE DU BUNKER");
            setWhite();
        }
        else if (main_gui.LANG == 2)
        {
            setTitleColor();
            GUI.Label(new Rect((Screen.width - 278) - 24, (Screen.height - 376) - 0, 538, 164), "INGRESSO DEL BUNKER");
            setWhite();
        }
        else if (main_gui.LANG == 3)
        {
            setTitleColor();
            GUI.Label(new Rect((Screen.width - 278) - 24, (Screen.height - 376) - 0, 538, 164), "ВХОД В БУНКЕР");


            setWhite();
        }
        else if (main_gui.LANG == 4)
        {
            setTitleColor();
            GUI.Label(new Rect((Screen.width - 278) - 24, (Screen.height - 376) - 0, 538, 164), "BUNKEREINGANG");
            setWhite();
        }
        else if (main_gui.LANG == 5)
        {
            setTitleColor();
            // There is no fallback branch for unknown languages. Adding a language means adding
            // another else-if with the same rectangle and both color calls, in the same order.
            GUI.Label(new Rect((Screen.width - 278) - 24, (Screen.height - 376) - 0, 538, 164), "ENTRADA AL BÚNKER");
            setWhite();
        }
    }
}
