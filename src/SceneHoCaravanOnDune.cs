/// <summary>
/// Declares a THoScene subclass made of a table of private static readonly string keys and two hook
/// overrides that open this scene's prisoner dialogues. THoScene declares OnPrisonerMeet and
/// OnPrisonerRecruit and decides when each runs. These overrides pass "dancer_meet" and
/// "dancer_recruit" with different middle arguments. Two private handlers send play to the scene
/// that GetSceneName gives for MAP. Two palm animation keys sit among the item keys, and nothing
/// here writes to any field after the type is initialised.
/// </summary>
public class SceneHoCaravanOnDune : THoScene
{
    /// <summary>
    /// Each key holds its own field name in lower case. Nothing enforces this, so adding or
    /// renaming a key means keeping both in step by hand.
    /// </summary>
    private static readonly string ITEM_NAVAL_SABER1 = "item_naval_saber1";

    /// <summary>
    /// Shorter key beside ITEM_BOUQUET1 to 3. It is its own value, and no code here derives one
    /// from the other.
    /// </summary>
    private static readonly string ITEM_BOUQU = "item_bouqu";

    private static readonly string ITEM_HORUS_BAD = "item_horus_bad";

    private static readonly string ITEM_SILVER_FLASK1 = "item_silver_flask1";

    private static readonly string ITEM_CARVED_HORSE3 = "item_carved_horse3";

    private static readonly string ITEM_TIARA1 = "item_tiara1";

    private static readonly string ITEM_CHE = "item_che";

    private static readonly string ITEM_TARRED_HAT1 = "item_tarred_hat1";

    private static readonly string ITEM_FAMILY_PHOTO3 = "item_family_photo3";

    private static readonly string ITEM_BICORN_HAT3 = "item_bicorn_hat3";

    private static readonly string ITEM_NAVAL_SABER3 = "item_naval_saber3";

    private static readonly string ITEM_CRANE3 = "item_crane3";

    private static readonly string ITEM_TUTU1 = "item_tutu1";

    private static readonly string ITEM_TUTU3 = "item_tutu3";

    private static readonly string ITEM_CHEST3 = "item_chest3";

    private static readonly string ITEM_CHRISTMAS_PRESENT3 = "item_christmas_present3";

    private static readonly string ITEM_BLUEPRINTS3 = "item_blueprints3";

    private static readonly string ITEM_CHRISTMAS_PRESENT2 = "item_christmas_present2";

    private static readonly string ITEM_FAMILY_PHOTO2 = "item_family_photo2";

    private static readonly string ITEM_TIARA2 = "item_tiara2";

    private static readonly string ITEM_CRA = "item_cra";

    private static readonly string ITEM_DANCE_TIGHTS3 = "item_dance_tights3";

    private static readonly string ITEM_CARVED_HORSE1 = "item_carved_horse1";

    private static readonly string ITEM_FLINTLOCK_PISTOL3 = "item_flintlock_pistol3";

    private static readonly string ITEM_FAMILY_PHOTO1 = "item_family_photo1";

    private static readonly string ITEM_BLUEPRINTS1 = "item_blueprints1";

    private static readonly string ITEM_CELLPHO = "item_cellpho";

    private static readonly string ITEM_BOUQUET1 = "item_bouquet1";

    private static readonly string ITEM_CHRISTMAS_PRESE = "item_christmas_prese";

    private static readonly string ITEM_CELLPHONE2 = "item_cellphone2";

    private static readonly string ITEM_TARRED_HAT2 = "item_tarred_hat2";

    /// <summary>
    /// A non-item key that also appears, with the same value, in each other scene class. Each copy
    /// is private, so editing this one leaves the others alone.
    /// </summary>
    private static readonly string SCENE_CODE = "scene_code";

    private static readonly string ITEM_HORUS_BADGE3 = "item_horus_badge3";

    private static readonly string ITEM_FLINTLOCK_PISTOL2 = "item_flintlock_pistol2";

    private static readonly string ITEM_CROSSCUT_SAW3 = "item_crosscut_saw3";

    private static readonly string ITEM_CROSSCUT_SAW2 = "item_crosscut_saw2";

    private static readonly string ITEM_CARVED_HOR = "item_carved_hor";

    private static readonly string ITEM_CROSSCUT_S = "item_crosscut_s";

    /// <summary>
    /// Shares its name and value with the scaler keys of the other scenes. It is static readonly,
    /// so it is fixed once the type is initialised.
    /// </summary>
    private static readonly string SCENE_SCALER = "scene_scaler";

    private static readonly string ITEM_CRANE2 = "item_crane2";

    private static readonly string ITEM_SCALE_MODEL3 = "item_scale_model3";

    private static readonly string ITEM_CELLPHONE1 = "item_cellphone1";

    /// <summary>
    /// Animation key without the item_ prefix. Its pair, ANIM_PALM_RIGHT_UP, differs in both side
    /// and suffix, so the two do not form a numbered set.
    /// </summary>
    private static readonly string ANIM_PALM_LEFT = "anim_palm_left";

    private static readonly string ITEM_BICORN_H = "item_bicorn_h";

    private static readonly string ITEM_SILVER_FLASK3 = "item_silver_flask3";

    private static readonly string ITEM_CHEST1 = "item_chest1";

    private static readonly string ITEM_TUTU2 = "item_tutu2";

    /// <summary>
    /// Camera key, one of the four non-item names repeated in every scene class.
    /// </summary>
    private static readonly string CAMERA = "camera";

    private static readonly string ITEM_HORUS_BADGE1 = "item_horus_badge1";

    private static readonly string ITEM_CROSSCUT_SAW1 = "item_crosscut_saw1";

    private static readonly string ITEM_FAMILY_PHO = "item_family_pho";

    private static readonly string ITEM_CARVED_HORSE2 = "item_carved_horse2";

    private static readonly string ITEM_BOUQUET3 = "item_bouquet3";

    private static readonly string ITEM_STEEL_REINFORCEMENT1 = "item_steel_reinforcement1";

    private static readonly string ITEM_TIARA3 = "item_tiara3";

    private static readonly string ITEM_SCALE_MODEL1 = "item_scale_model1";

    private static readonly string ITEM_BICORN_HAT2 = "item_bicorn_hat2";

    private static readonly string ITEM_BLUEPRINTS2 = "item_blueprints2";

    private static readonly string ITEM_DANCE_TIGH = "item_dance_tigh";

    private static readonly string ITEM_STEEL_REINFORCEMENT3 = "item_steel_reinforcement3";

    private static readonly string ITEM_TIA = "item_tia";

    private static readonly string ITEM_CHEST2 = "item_chest2";

    private static readonly string ITEM_NAVAL_SABER2 = "item_naval_saber2";

    private static readonly string ITEM_SCALE_MOD = "item_scale_mod";

    private static readonly string ITEM_HORUS_BADGE2 = "item_horus_badge2";

    private static readonly string ITEM_TARRED_H = "item_tarred_h";

    private static readonly string ITEM_DANCE_TIGHTS1 = "item_dance_tights1";

    private static readonly string ITEM_BICORN_HAT1 = "item_bicorn_hat1";

    private static readonly string ITEM_SCALE_MODEL2 = "item_scale_model2";

    private static readonly string ITEM_BLUEPRIN = "item_blueprin";

    /// <summary>
    /// Second palm animation key. Unlike the item keys, it has no number and no shorter partner.
    /// </summary>
    private static readonly string ANIM_PALM_RIGHT_UP = "anim_palm_right_up";

    private static readonly string ITEM_BOUQUET2 = "item_bouquet2";

    /// <summary>
    /// The value keeps the field's spelling exactly, so any lookup by this string must use the same
    /// spelling.
    /// </summary>
    private static readonly string MISSCLICK = "missclick";

    private static readonly string ITEM_STEEL_REINFORCEMENT2 = "item_steel_reinforcement2";

    private static readonly string ITEM_FLINTLOCK_PISTOL1 = "item_flintlock_pistol1";

    private static readonly string ITEM_STEEL_REINFORCEME = "item_steel_reinforceme";

    private static readonly string ITEM_CHRISTMAS_PRESENT1 = "item_christmas_present1";

    private static readonly string ITEM_TARRED_HAT3 = "item_tarred_hat3";

    private static readonly string ITEM_FLINTLOCK_PIST = "item_flintlock_pist";

    private static readonly string ITEM_SILVER_FLA = "item_silver_fla";

    private static readonly string ITEM_SILVER_FLASK2 = "item_silver_flask2";

    private static readonly string ITEM_TU = "item_tu";

    private static readonly string ITEM_DANCE_TIGHTS2 = "item_dance_tights2";

    private static readonly string ITEM_CELLPHONE3 = "item_cellphone3";

    private static readonly string ITEM_NAVAL_SAB = "item_naval_sab";

    private static readonly string ITEM_CRANE1 = "item_crane1";
    
    /// <summary>
    /// Override of the THoScene hook. This class only chooses the dialogue, and when it runs is
    /// left to the base class.
    /// </summary>
    protected override void OnPrisonerMeet()
    {
        // Meet calls pass true and 2 as the middle arguments, while recruit calls pass false and
        // 0; the first and last are false and true in both.
        Hud.characterDialogue.StartDialogue("dancer_meet", false, true, 2, true);
    }

    /// <summary>
    /// Same form as the meet hook, used for the recruit step.
    /// </summary>
    protected override void OnPrisonerRecruit()
    {
        // The key shares the "dancer" prefix with the meet call and differs only in its suffix.
        Hud.characterDialogue.StartDialogue("dancer_recruit", false, false, 0, true);
    }

    /// <summary>
    /// Switches to the map scene. No branch or state check comes first, so every run has the same
    /// effect.
    /// </summary>
    private void OnDancerMeetEnd()
    {
        // GetSceneName maps QnSceneManager.Scene.MAP to the value SwitchScene needs, and false and
        // 0f go through unchanged.
        Game.SwitchScene(GetSceneName(QnSceneManager.Scene.MAP), false, 0f);
    }

    /// <summary>
    /// Copy of OnDancerMeetEnd. Keep the two bodies matching, or the two steps will leave for
    /// different scenes.
    /// </summary>
    private void OnDancerRecruitEnd()
    {
        Game.SwitchScene(GetSceneName(QnSceneManager.Scene.MAP), false, 0f);
    }
}
