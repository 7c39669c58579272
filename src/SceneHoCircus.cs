/*
 * Defines the circus scene as a subclass of THoScene, holding a table of private item and scene
 * keys and the prisoner dialogue steps. When THoScene invokes OnPrisonerMeet or OnPrisonerRecruit,
 * the class starts witch_meet or witch_recruit through Hud.characterDialogue. The two private
 * handlers named after those dialogues both switch to the map scene, so meeting and recruiting end
 * in the same place. Every field is static and read-only, so the data is shared by all instances
 * and nothing changes after type initialisation.
 */
using DG.Tweening;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Adds no fields of its own that vary per instance; its only behaviour is the two overridden hooks
/// and the two map-switching handlers.
/// </summary>
public class SceneHoCircus : THoScene {
    /// <summary>
    /// Each item has three numbered keys ending in 1, 2 and 3 with no underscore, such as
    /// item_samovar1 to item_samovar3. It also has one key without a number, which is usually
    /// shorter than the numbered ones, for example item_samov, or item_so beside item_soda1. Field
    /// names are the upper-case form of their strings, apart from an added leading underscore on
    /// three fields. The list is unsorted, and no initializer reads another field.
    /// </summary>
    private static readonly string ITEM_SAMOVAR1 = "item_samovar1";
    private static readonly string ITEM_TARTAN_BROLLY2 = "item_tartan_brolly2";
    private static readonly string ITEM_LADLE1 = "item_ladle1";
    private static readonly string ITEM_HAMBURG = "item_hamburg";
    private static readonly string ITEM_ORENBURG_SHAWL2 = "item_orenburg_shawl2";
    private static readonly string ITEM_BEAR_PAW2 = "item_bear_paw2";
    private static readonly string ITEM_STATUE_OF_LIBERTY3 = "item_statue_of_liberty3";
    private static readonly string ITEM_VOODOO_DOLL2 = "item_voodoo_doll2";
    private static readonly string ITEM_AMBER_BRACEL = "item_amber_bracel";
    private static readonly string ITEM_BEAR_PAW3 = "item_bear_paw3";
    private static readonly string ITEM_ORENBURG_SHA = "item_orenburg_sha";
    private static readonly string ITEM_BASEBALL_CAP1 = "item_baseball_cap1";
    private static readonly string ITEM_ORENBURG_SHAWL3 = "item_orenburg_shawl3";
    private static readonly string ITEM_SODA3 = "item_soda3";
    private static readonly string ITEM_WHISKEY3 = "item_whiskey3";
    private static readonly string ITEM_TOTEM_POLE1 = "item_totem_pole1";
    /// <summary>
    /// C# identifiers cannot begin with a digit, so the fields for keys starting 01_15 carry a
    /// leading underscore. The thistle variants use this 01_15_ho_circus_ prefix with _01 to _03,
    /// while the base key item_scottish_thistle keeps the plain item_ form.
    /// </summary>
    private static readonly string _01_15_HO_CIRCUS_ITEM_SCOTTISH_THISTLE_01 = "01_15_ho_circus_item_scottish_thistle_01";
    private static readonly string ITEM_VOODOO_DO = "item_voodoo_do";
    private static readonly string ITEM_TARTAN_BROLLY3 = "item_tartan_brolly3";
    private static readonly string ITEM_VOODOO_DOLL3 = "item_voodoo_doll3";
    private static readonly string ITEM_SO = "item_so";
    private static readonly string ITEM_ORENBURG_SHAWL1 = "item_orenburg_shawl1";
    private static readonly string ITEM_HAMBURGER1 = "item_hamburger1";
    private static readonly string ITEM_AMBER_BRACELET2 = "item_amber_bracelet2";
    private static readonly string ITEM_BEAR_PAW1 = "item_bear_paw1";
    private static readonly string ITEM_WHISK = "item_whisk";
    private static readonly string ITEM_TOTEM_PO = "item_totem_po";
    private static readonly string ITEM_STATUE_OF_LIBERTY1 = "item_statue_of_liberty1";
    private static readonly string ITEM_SAMOVAR2 = "item_samovar2";
    private static readonly string ITEM_MOOSE2 = "item_moose2";
    private static readonly string ITEM_TOTEM_POLE2 = "item_totem_pole2";
    private static readonly string SCENE_SCALER = "scene_scaler";
    private static readonly string ITEM_HAMBURGER3 = "item_hamburger3";
    private static readonly string ITEM_EGGPLANT1 = "item_eggplant1";
    private static readonly string ITEM_MUKLUK_BOOT3 = "item_mukluk_boot3";
    private static readonly string ITEM_STATUE_OF_LIBER = "item_statue_of_liber";
    private static readonly string ITEM_WITCH_HAT2 = "item_witch_hat2";
    private static readonly string ITEM_AMBER_BRACELET1 = "item_amber_bracelet1";
    private static readonly string ITEM_BEAR_P = "item_bear_p";
    private static readonly string ITEM_EGGPLANT3 = "item_eggplant3";
    private static readonly string ITEM_MOOSE3 = "item_moose3";
    private static readonly string ITEM_TOTEM_POLE3 = "item_totem_pole3";
    private static readonly string CAMERA = "camera";
    private static readonly string ITEM_SODA2 = "item_soda2";
    private static readonly string ITEM_AMERICAN_FLAG2 = "item_american_flag2";
    private static readonly string ITEM_TARTAN_BROL = "item_tartan_brol";
    private static readonly string ITEM_WITCH_H = "item_witch_h";
    private static readonly string ITEM_SCOTTISH_THISTLE = "item_scottish_thistle";
    private static readonly string ITEM_WHISKEY1 = "item_whiskey1";
    private static readonly string ITEM_MATRYOSHKA_DOLL2 = "item_matryoshka_doll2";
    private static readonly string ITEM_LADLE3 = "item_ladle3";
    private static readonly string ITEM_MATRYOSHKA_DO = "item_matryoshka_do";
    private static readonly string ITEM_MOOSE1 = "item_moose1";
    private static readonly string ITEM_BASEBALL_CAP3 = "item_baseball_cap3";
    private static readonly string ITEM_EGGPLANT2 = "item_eggplant2";
    private static readonly string _01_15_HO_CIRCUS_ITEM_SCOTTISH_THISTLE_03 = "01_15_ho_circus_item_scottish_thistle_03";
    private static readonly string ITEM_TARTAN_BROLLY1 = "item_tartan_brolly1";
    private static readonly string ITEM_WITCH_HAT1 = "item_witch_hat1";
    private static readonly string ITEM_HAMBURGER2 = "item_hamburger2";
    private static readonly string ITEM_LAD = "item_lad";
    private static readonly string ITEM_STATUE_OF_LIBERTY2 = "item_statue_of_liberty2";
    private static readonly string ITEM_MUKLUK_BOOT2 = "item_mukluk_boot2";
    private static readonly string _01_15_HO_CIRCUS_ITEM_SCOTTISH_THISTLE_02 = "01_15_ho_circus_item_scottish_thistle_02";
    private static readonly string ITEM_MATRYOSHKA_DOLL3 = "item_matryoshka_doll3";
    /// <summary>
    /// scene_code, scene_scaler, camera and missclick are the four keys here without the item_
    /// prefix.
    /// </summary>
    private static readonly string SCENE_CODE = "scene_code";
    private static readonly string ITEM_AMBER_BRACELET3 = "item_amber_bracelet3";
    private static readonly string ITEM_VOODOO_DOLL1 = "item_voodoo_doll1";
    private static readonly string ITEM_EGGPLA = "item_eggpla";
    private static readonly string ITEM_MATRYOSHKA_DOLL1 = "item_matryoshka_doll1";
    private static readonly string ITEM_WHISKEY2 = "item_whiskey2";
    private static readonly string MISSCLICK = "missclick";
    private static readonly string ITEM_MUKLUK_BO = "item_mukluk_bo";
    private static readonly string ITEM_MOO = "item_moo";
    private static readonly string ITEM_AMERICAN_FLAG3 = "item_american_flag3";
    private static readonly string ITEM_LADLE2 = "item_ladle2";
    private static readonly string ITEM_MUKLUK_BOOT1 = "item_mukluk_boot1";
    private static readonly string ITEM_SODA1 = "item_soda1";
    private static readonly string ITEM_BASEBALL_CAP2 = "item_baseball_cap2";
    private static readonly string ITEM_BASEBALL_C = "item_baseball_c";
    private static readonly string ITEM_AMERICAN_FLAG1 = "item_american_flag1";
    private static readonly string ITEM_AMERICAN_FL = "item_american_fl";
    private static readonly string ITEM_SAMOV = "item_samov";
    private static readonly string ITEM_WITCH_HAT3 = "item_witch_hat3";
    /// <summary>
    /// Since every field is private, renaming one affects only this class; editing a string value
    /// changes the key itself.
    /// </summary>
    private static readonly string ITEM_SAMOVAR3 = "item_samovar3";

    /// <summary>
    /// Empty body; construction runs only the implicit call to THoScene's parameterless
    /// constructor.
    /// </summary>
    public SceneHoCircus() {
    }

    /// <summary>
    /// Protected override invoked by THoScene. Starts witch_meet with true and 2 as the third and
    /// fourth arguments, where the recruit call passes false and 0; the first argument is false and
    /// the last is true in both.
    /// </summary>
    protected override void OnPrisonerMeet() {
        Hud.characterDialogue.StartDialogue("witch_meet", false, true, 2, true);
    }

    /// <summary>
    /// Starts witch_recruit; only the dialogue id and the third and fourth arguments differ from
    /// the meet call.
    /// </summary>
    protected override void OnPrisonerRecruit() {
        Hud.characterDialogue.StartDialogue("witch_recruit", false, false, 0, true);
    }

    /// <summary>
    /// Resolves QnSceneManager.Scene.MAP to a scene name with GetSceneName and hands it to
    /// Game.SwitchScene with false and 0f, so this scene is left for the map.
    /// </summary>
    private void OnWitchMeetEnd() {
        Game.SwitchScene(GetSceneName(QnSceneManager.Scene.MAP), false, 0f);
    }

    /// <summary>
    /// Identical to OnWitchMeetEnd; a different destination after recruiting would need this body
    /// changed on its own.
    /// </summary>
    private void OnWitchRecruitEnd() {
        Game.SwitchScene(GetSceneName(QnSceneManager.Scene.MAP), false, 0f);
    }
}
