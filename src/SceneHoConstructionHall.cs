/// <summary>
/// Declares a THoScene subclass made of a table of private static readonly string keys and two hook
/// overrides that open the prisoner dialogues "sailor_meet" and "sailor_recruit". THoScene declares
/// those hooks and controls when they are called. Two private handlers each switch to the scene
/// that GetSceneName returns for MAP, so both steps end at the same place. Besides the item keys
/// and the camera, scaler, scene code and missclick keys, this class has a light animation key. All
/// fields are fixed once the type is initialised.
/// </summary>
public class SceneHoConstructionHall : THoScene
{
    /// <summary>
    /// As in every scene class here, the value is the field name in lower case, and the two must be
    /// kept matching by hand.
    /// </summary>
    private static readonly string ITEM_STETOSCOPE2 = "item_stetoscope2";

    /// <summary>
    /// Short key beside ITEM_PUFFIN1 to 3. It is a value of its own, and no code here builds one
    /// from the other.
    /// </summary>
    private static readonly string ITEM_PUFF = "item_puff";

    private static readonly string ITEM_SHIP_WHE = "item_ship_whe";

    private static readonly string ITEM_BLACK_DRESS2 = "item_black_dress2";

    private static readonly string ITEM_TWISTED_FORK3 = "item_twisted_fork3";

    private static readonly string ITEM_WAXWI = "item_waxwi";

    private static readonly string ITEM_KILT2 = "item_kilt2";

    private static readonly string ITEM_HAMMOCK1 = "item_hammock1";

    private static readonly string ITEM_WAXWING3 = "item_waxwing3";

    private static readonly string ITEM_TRAPEZE1 = "item_trapeze1";

    private static readonly string ITEM_BLACK_WIDOW_SPIDER2 = "item_black_widow_spider2";

    private static readonly string ITEM_STRONGMANS_BELT3 = "item_strongmans_belt3";

    private static readonly string ITEM_STETOSCO = "item_stetosco";

    private static readonly string ITEM_BROOM2 = "item_broom2";

    private static readonly string ITEM_TRAPEZE2 = "item_trapeze2";

    private static readonly string ITEM_WAXWING1 = "item_waxwing1";

    private static readonly string ITEM_BLACK_DRESS3 = "item_black_dress3";

    private static readonly string ITEM_STETOSCOPE1 = "item_stetoscope1";

    private static readonly string ITEM_HAMMOCK3 = "item_hammock3";

    private static readonly string ITEM_PUFFIN1 = "item_puffin1";

    private static readonly string ITEM_GUNPOWDER1 = "item_gunpowder1";

    private static readonly string ITEM_BRO = "item_bro";

    private static readonly string ITEM_HAMMOCK2 = "item_hammock2";

    private static readonly string ITEM_JUGGLING_CLUBS1 = "item_juggling_clubs1";

    private static readonly string ITEM_CANNED_SALMON3 = "item_canned_salmon3";

    private static readonly string ITEM_PUFFIN3 = "item_puffin3";

    private static readonly string ITEM_TWISTED_FO = "item_twisted_fo";

    private static readonly string ITEM_COFFEE_C = "item_coffee_c";

    private static readonly string ITEM_CANNED_SALMON2 = "item_canned_salmon2";

    private static readonly string ITEM_SHIP_WHEEL2 = "item_ship_wheel2";

    private static readonly string ITEM_STETOSCOPE3 = "item_stetoscope3";

    private static readonly string ITEM_SEAGULL2 = "item_seagull2";

    private static readonly string ITEM_TRAPE = "item_trape";

    /// <summary>
    /// Same name and value as the scaler keys in the other scene classes. Each is private to its
    /// class, so a change here reaches no other scene.
    /// </summary>
    private static readonly string SCENE_SCALER = "scene_scaler";

    private static readonly string ITEM_GOLD_NUGG = "item_gold_nugg";

    private static readonly string ITEM_BLACK_WIDOW_SPIDER3 = "item_black_widow_spider3";

    private static readonly string ITEM_BLACK_DRESS1 = "item_black_dress1";

    private static readonly string ITEM_SHIP_WHEEL3 = "item_ship_wheel3";

    private static readonly string ITEM_SEAGU = "item_seagu";

    /// <summary>
    /// Camera key, one of the four non-item keys repeated across the scene classes.
    /// </summary>
    private static readonly string CAMERA = "camera";

    /// <summary>
    /// Unlike most item keys in this class, this one has no digit and no numbered set beside it.
    /// </summary>
    private static readonly string ITEM_PURPLE_EMPEROR = "item_purple_emperor";

    private static readonly string ITEM_TELESCOPE2 = "item_telescope2";

    private static readonly string ITEM_JUGGLING_CLUBS2 = "item_juggling_clubs2";

    private static readonly string ITEM_CANNON2 = "item_cannon2";

    private static readonly string ITEM_SHIP_WHEEL1 = "item_ship_wheel1";

    private static readonly string ITEM_TWISTED_FORK1 = "item_twisted_fork1";

    private static readonly string ITEM_KI = "item_ki";

    private static readonly string ITEM_GOLD_NUGGET3 = "item_gold_nugget3";

    private static readonly string ITEM_GOLD_NUGGET1 = "item_gold_nugget1";

    private static readonly string ITEM_COFFEE_CUP3 = "item_coffee_cup3";

    private static readonly string ITEM_JUGGLING_CLU = "item_juggling_clu";

    private static readonly string ITEM_BROOM3 = "item_broom3";

    private static readonly string ITEM_BLACK_WIDOW_SPIDER1 = "item_black_widow_spider1";

    private static readonly string ITEM_CANNON1 = "item_cannon1";

    private static readonly string ITEM_BLACK_DRE = "item_black_dre";

    private static readonly string ITEM_SEAGULL1 = "item_seagull1";

    private static readonly string ITEM_GUNPOWDER3 = "item_gunpowder3";

    private static readonly string ITEM_HAMMO = "item_hammo";

    private static readonly string ITEM_CANN = "item_cann";

    private static readonly string ITEM_TELESCOPE3 = "item_telescope3";

    private static readonly string ITEM_GUNPOWD = "item_gunpowd";

    private static readonly string ITEM_CANNED_SALM = "item_canned_salm";

    private static readonly string ITEM_GOLD_NUGGET2 = "item_gold_nugget2";

    /// <summary>
    /// Static readonly, so it is assigned once for the type and cannot be changed afterwards.
    /// </summary>
    private static readonly string SCENE_CODE = "scene_code";

    private static readonly string ITEM_TELESCOPE1 = "item_telescope1";

    private static readonly string ITEM_COFFEE_CUP1 = "item_coffee_cup1";

    private static readonly string ITEM_COFFEE_CUP2 = "item_coffee_cup2";

    /// <summary>
    /// The value keeps the field's exact spelling, as with every other key.
    /// </summary>
    private static readonly string MISSCLICK = "missclick";

    private static readonly string ITEM_KILT1 = "item_kilt1";

    private static readonly string ITEM_STRONGMANS_BE = "item_strongmans_be";

    private static readonly string ITEM_PUFFIN2 = "item_puffin2";

    private static readonly string ITEM_JUGGLING_CLUBS3 = "item_juggling_clubs3";

    private static readonly string ITEM_STRONGMANS_BELT2 = "item_strongmans_belt2";

    private static readonly string ITEM_TWISTED_FORK2 = "item_twisted_fork2";

    private static readonly string ITEM_GUNPOWDER2 = "item_gunpowder2";

    private static readonly string ITEM_CANNED_SALMON1 = "item_canned_salmon1";

    /// <summary>
    /// The only animation key in this class. It has no item_ prefix and no numbered partner.
    /// </summary>
    private static readonly string ANIM_LIGHT = "anim_light";

    private static readonly string ITEM_TRAPEZE3 = "item_trapeze3";

    private static readonly string ITEM_STRONGMANS_BELT1 = "item_strongmans_belt1";

    private static readonly string ITEM_SEAGULL3 = "item_seagull3";

    private static readonly string ITEM_TELESCO = "item_telesco";

    private static readonly string ITEM_KILT3 = "item_kilt3";

    private static readonly string ITEM_BROOM1 = "item_broom1";

    private static readonly string ITEM_CANNON3 = "item_cannon3";

    private static readonly string ITEM_WAXWING2 = "item_waxwing2";
    
    /// <summary>
    /// Overrides the THoScene hook, and the base class decides when it fires.
    /// </summary>
    protected override void OnPrisonerMeet()
    {
        // Uses the meet argument set (false, true, 2, true) found in every meet call across the
        // scene classes.
        Hud.characterDialogue.StartDialogue("sailor_meet", false, true, 2, true);
    }

    /// <summary>
    /// Recruit counterpart to the meet hook, with its timing left to THoScene.
    /// </summary>
    protected override void OnPrisonerRecruit()
    {
        // Uses false and 0 in the middle, matching the recruit calls in the other scenes.
        Hud.characterDialogue.StartDialogue("sailor_recruit", false, false, 0, true);
    }

    /// <summary>
    /// Returns play to the map scene with no checks first, so the result is the same on every call.
    /// </summary>
    private void OnSailorMeetEnd()
    {
        // GetSceneName resolves the MAP enum value, and SwitchScene receives it with false and 0f
        // unchanged.
        Game.SwitchScene(GetSceneName(QnSceneManager.Scene.MAP), false, 0f);
    }

    /// <summary>
    /// Body is identical to OnSailorMeetEnd. Changing one destination alone would split where the
    /// two dialogues lead.
    /// </summary>
    private void OnSailorRecruitEnd()
    {
        Game.SwitchScene(GetSceneName(QnSceneManager.Scene.MAP), false, 0f);
    }
}
