/// <summary>
/// Defines one scene as a subclass of THoScene: a table of private string keys and two overridden
/// hooks that start this scene's prisoner dialogues. THoScene declares the hooks and decides when
/// they run. The meet hook opens "architect_meet" and the recruit hook opens "architect_recruit",
/// and the two calls pass different middle arguments. Two private handlers each switch to the scene
/// that GetSceneName gives for the MAP value. The keys are static and readonly, so they are set
/// once when the type is initialised and no instance state is shared between calls.
/// </summary>
public class SceneHoBalletStudio : THoScene
{
    /// <summary>
    /// Every field in this class holds its own name in lower case. Keep name and value in step when
    /// adding a key, because nothing in the code ties the two together.
    /// </summary>
    private static readonly string ITEM_CURSED_NECKLACE2 = "item_cursed_necklace2";

    /// <summary>
    /// Item keys come in sets, for example ITEM_CURSED_NECKLACE1 to 3 beside this shorter key. The
    /// shorter key is a value of its own, and no code here builds the numbered keys from it or the
    /// reverse.
    /// </summary>
    private static readonly string ITEM_CURSED_NECKLA = "item_cursed_neckla";

    private static readonly string ITEM_STRAIGHT_RAZOR3 = "item_straight_razor3";

    private static readonly string ITEM_CONSTRUCTION_PENCIL1 = "item_construction_pencil1";

    private static readonly string ITEM_PARROT3 = "item_parrot3";

    private static readonly string ITEM_BROKEN_BRACELET3 = "item_broken_bracelet3";

    private static readonly string ITEM_COWBOY_HAT1 = "item_cowboy_hat1";

    private static readonly string ITEM_SHIP_COMPA = "item_ship_compa";

    private static readonly string ITEM_BLACK_CAT2 = "item_black_cat2";

    private static readonly string ITEM_CHAIN_SH = "item_chain_sh";

    private static readonly string ITEM_SEA_MAP3 = "item_sea_map3";

    private static readonly string ITEM_CURSED_NECKLACE3 = "item_cursed_necklace3";

    private static readonly string ITEM_BROKEN_BRACELET1 = "item_broken_bracelet1";

    private static readonly string ITEM_FISHING_N = "item_fishing_n";

    private static readonly string ITEM_COWBOY_H = "item_cowboy_h";

    private static readonly string ITEM_CONSTRUCTION_PENC = "item_construction_penc";

    private static readonly string ITEM_LADD = "item_ladd";

    private static readonly string ITEM_JOLLY_ROGER1 = "item_jolly_roger1";

    private static readonly string ITEM_SISTERS_PHOTO3 = "item_sisters_photo3";

    private static readonly string ITEM_CHAIN_SHOT1 = "item_chain_shot1";

    private static readonly string ITEM_CLAW_HAMMER2 = "item_claw_hammer2";

    private static readonly string ITEM_CLAW_HAMMER3 = "item_claw_hammer3";

    private static readonly string ITEM_SPIRIT_LEVEL2 = "item_spirit_level2";

    private static readonly string ITEM_LADDER2 = "item_ladder2";

    private static readonly string ITEM_SISTERS_PHOTO1 = "item_sisters_photo1";

    private static readonly string ITEM_SCAFFOLDI = "item_scaffoldi";

    private static readonly string ITEM_FOLDING_RUL = "item_folding_rul";

    private static readonly string ITEM_FISHING_NET2 = "item_fishing_net2";

    private static readonly string ITEM_FISHING_NET1 = "item_fishing_net1";

    private static readonly string ITEM_BROKEN_BRACELET2 = "item_broken_bracelet2";

    private static readonly string ITEM_DRAWING_BOARD3 = "item_drawing_board3";

    private static readonly string ITEM_PARROT1 = "item_parrot1";

    /// <summary>
    /// This key has no item_ prefix and no number. The same name and value appear in each of the
    /// other scene classes, each as that class's own private copy, so editing it here changes no
    /// other scene.
    /// </summary>
    private static readonly string SCENE_SCALER = "scene_scaler";

    private static readonly string ITEM_DRAWING_BOARD1 = "item_drawing_board1";

    private static readonly string ITEM_SCAFFOLDING1 = "item_scaffolding1";

    private static readonly string ITEM_FOLDING_RULER2 = "item_folding_ruler2";

    private static readonly string ITEM_STRAIGHT_RAZ = "item_straight_raz";

    private static readonly string ITEM_STRAIGHT_RAZOR1 = "item_straight_razor1";

    private static readonly string ITEM_STRAIGHT_RAZOR2 = "item_straight_razor2";

    /// <summary>
    /// Another key without the item_ prefix. Like every key here, it is a plain string, and no code
    /// in this class reads it.
    /// </summary>
    private static readonly string CAMERA = "camera";

    private static readonly string ITEM_CONSTRUCTION_PENCIL2 = "item_construction_pencil2";

    private static readonly string ITEM_DRAWING_BOARD2 = "item_drawing_board2";

    private static readonly string ITEM_JOLLY_ROGER3 = "item_jolly_roger3";

    /// <summary>
    /// Being static readonly, this string is set once for the type and cannot be reassigned, which
    /// also holds for every other key in the class.
    /// </summary>
    private static readonly string SCENE_CODE = "scene_code";

    private static readonly string ITEM_CONSTRUCTION_PENCIL3 = "item_construction_pencil3";

    private static readonly string ITEM_SHIP_COMPASS1 = "item_ship_compass1";

    private static readonly string ITEM_CHAIN_SHOT3 = "item_chain_shot3";

    private static readonly string ITEM_TARTAN_SCA = "item_tartan_sca";

    private static readonly string ITEM_SEA_M = "item_sea_m";

    private static readonly string ITEM_JOLLY_ROGER2 = "item_jolly_roger2";

    private static readonly string ITEM_COWBOY_HAT2 = "item_cowboy_hat2";

    private static readonly string ITEM_FISHING_NET3 = "item_fishing_net3";

    private static readonly string ITEM_BLACK_CAT1 = "item_black_cat1";

    private static readonly string ITEM_CURSED_NECKLACE1 = "item_cursed_necklace1";

    private static readonly string ITEM_TARTAN_SCARF3 = "item_tartan_scarf3";

    private static readonly string ITEM_FOLDING_RULER1 = "item_folding_ruler1";

    private static readonly string ITEM_BLACK_C = "item_black_c";

    private static readonly string ITEM_DRAWING_BOA = "item_drawing_boa";

    private static readonly string ITEM_SEA_MAP2 = "item_sea_map2";

    private static readonly string ITEM_SCAFFOLDING2 = "item_scaffolding2";

    private static readonly string ITEM_BLACK_CAT3 = "item_black_cat3";

    private static readonly string ITEM_SPIRIT_LEVEL3 = "item_spirit_level3";

    private static readonly string ITEM_SEA_MAP1 = "item_sea_map1";

    private static readonly string ITEM_LADDER1 = "item_ladder1";

    private static readonly string ITEM_SHIP_COMPASS2 = "item_ship_compass2";

    private static readonly string ITEM_TARTAN_SCARF1 = "item_tartan_scarf1";

    private static readonly string ITEM_TARTAN_SCARF2 = "item_tartan_scarf2";

    private static readonly string ITEM_PARR = "item_parr";

    private static readonly string ITEM_CLAW_HAMMER1 = "item_claw_hammer1";

    /// <summary>
    /// The spelling of the value matches the field name exactly, as with the other keys, so a
    /// lookup by this string must use the same spelling.
    /// </summary>
    private static readonly string MISSCLICK = "missclick";

    private static readonly string ITEM_LADDER3 = "item_ladder3";

    private static readonly string ITEM_JOLLY_ROG = "item_jolly_rog";

    private static readonly string ITEM_CHAIN_SHOT2 = "item_chain_shot2";

    private static readonly string ITEM_PARROT2 = "item_parrot2";

    private static readonly string ITEM_BROKEN_BRACEL = "item_broken_bracel";

    private static readonly string ITEM_SCAFFOLDING3 = "item_scaffolding3";

    private static readonly string ITEM_COWBOY_HAT3 = "item_cowboy_hat3";

    private static readonly string ITEM_SPIRIT_LEVEL1 = "item_spirit_level1";

    private static readonly string ITEM_SISTERS_PHOTO2 = "item_sisters_photo2";

    private static readonly string ITEM_FOLDING_RULER3 = "item_folding_ruler3";

    private static readonly string ITEM_SISTERS_PHO = "item_sisters_pho";

    private static readonly string ITEM_CLAW_HAMM = "item_claw_hamm";

    private static readonly string ITEM_SPIRIT_LEV = "item_spirit_lev";

    private static readonly string ITEM_SHIP_COMPASS3 = "item_ship_compass3";
    
    /// <summary>
    /// Overrides a hook declared in THoScene. The base class decides when it runs, so this body
    /// only chooses which dialogue opens.
    /// </summary>
    protected override void OnPrisonerMeet()
    {
        // Passes false, true, 2, true. The recruit call keeps the first and last arguments and
        // uses false and 0 in the middle, so copy the right set when editing either one.
        Hud.characterDialogue.StartDialogue("architect_meet", false, true, 2, true);
    }

    /// <summary>
    /// Same shape as the meet hook, for the recruit step, and also left to THoScene to call.
    /// </summary>
    protected override void OnPrisonerRecruit()
    {
        // The key differs from the meet call only in its suffix, so both dialogues share the
        // "architect" prefix.
        Hud.characterDialogue.StartDialogue("architect_recruit", false, false, 0, true);
    }

    /// <summary>
    /// Switches straight to the map scene. The recruit handler below makes the same call, so both
    /// steps end in the same place.
    /// </summary>
    private void OnArchitectMeetEnd()
    {
        // GetSceneName turns QnSceneManager.Scene.MAP into the value SwitchScene takes, and false
        // and 0f are passed through unchanged.
        Game.SwitchScene(GetSceneName(QnSceneManager.Scene.MAP), false, 0f);
    }

    /// <summary>
    /// Matches OnArchitectMeetEnd line for line. Changing the destination in one without the other
    /// would send the two dialogues to different scenes.
    /// </summary>
    private void OnArchitectRecruitEnd()
    {
        Game.SwitchScene(GetSceneName(QnSceneManager.Scene.MAP), false, 0f);
    }
}
