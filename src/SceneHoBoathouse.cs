/// <summary>
/// Declares a THoScene subclass made of a table of private static readonly string keys and the
/// dialogue hooks for one prisoner. THoScene declares and calls OnPrisonerMeet and
/// OnPrisonerRecruit, and these overrides open "entertainer_meet" and "entertainer_recruit". The
/// two private handlers both go to the scene that GetSceneName returns for MAP. Beside the usual
/// camera, scaler, scene code and missclick keys, this scene also has two vines keys. No field is
/// written after type initialisation.
/// </summary>
public class SceneHoBoathouse : THoScene
{
    /// <summary>
    /// As in the other scene classes, each string equals its field name in lower case. A new key
    /// should follow the same rule so that field and value can be matched by eye.
    /// </summary>
    private static readonly string ITEM_DAGGER3 = "item_dagger3";

    private static readonly string ITEM_TRAIN3 = "item_train3";

    private static readonly string ITEM_DAGGER1 = "item_dagger1";

    /// <summary>
    /// A short key standing beside the numbered ITEM_MAGIC_STAFF1 to 3. It is a separate string,
    /// and no code here links it to those three.
    /// </summary>
    private static readonly string ITEM_MAGIC_STA = "item_magic_sta";

    /// <summary>
    /// One of two vines keys, numbered 1 and 2. Unlike the item keys, they carry no item_ prefix
    /// and have no shorter unnumbered partner.
    /// </summary>
    private static readonly string VINES_ANIM_1 = "vines_anim_1";

    private static readonly string ITEM_SYRINGE2 = "item_syringe2";

    private static readonly string ITEM_CHEWING_GUM2 = "item_chewing_gum2";

    private static readonly string ITEM_WALL_TORCH3 = "item_wall_torch3";

    private static readonly string ITEM_HONEY_POT3 = "item_honey_pot3";

    private static readonly string ITEM_NESS = "item_ness";

    private static readonly string ITEM_THERMOMETER2 = "item_thermometer2";

    private static readonly string ITEM_ULU_KNIFE1 = "item_ulu_knife1";

    private static readonly string ITEM_EMERALD1 = "item_emerald1";

    private static readonly string ITEM_PUMPK = "item_pumpk";

    private static readonly string ITEM_WALL_TORCH2 = "item_wall_torch2";

    private static readonly string ITEM_ARMBAND1 = "item_armband1";

    private static readonly string ITEM_THERMOMET = "item_thermomet";

    private static readonly string ITEM_EMERA = "item_emera";

    private static readonly string ITEM_ARMBAND3 = "item_armband3";

    private static readonly string ITEM_PUMPKIN2 = "item_pumpkin2";

    private static readonly string ITEM_SMALL_RADIO3 = "item_small_radio3";

    private static readonly string ITEM_CURSED_SCROLL1 = "item_cursed_scroll1";

    private static readonly string ITEM_SYRINGE3 = "item_syringe3";

    private static readonly string ITEM_EMERALD2 = "item_emerald2";

    private static readonly string ITEM_THERMOMETER1 = "item_thermometer1";

    private static readonly string ITEM_WALL_TOR = "item_wall_tor";

    private static readonly string ITEM_CHEWING_GUM1 = "item_chewing_gum1";

    private static readonly string ITEM_SYRINGE1 = "item_syringe1";

    private static readonly string ITEM_SMALL_RADIO1 = "item_small_radio1";

    private static readonly string ITEM_ARMBAND2 = "item_armband2";

    private static readonly string ITEM_TRAIN1 = "item_train1";

    private static readonly string ITEM_HONEY_P = "item_honey_p";

    private static readonly string ITEM_SOMBRERO_VUELTIAO2 = "item_sombrero_vueltiao2";

    /// <summary>
    /// This name and value recur in each of the other scene classes. Each copy is private to its
    /// own class, so changing it here affects only this scene.
    /// </summary>
    private static readonly string SCENE_SCALER = "scene_scaler";

    private static readonly string ITEM_SMALL_RAD = "item_small_rad";

    private static readonly string ITEM_HONEY_POT2 = "item_honey_pot2";

    private static readonly string ITEM_STAKE3 = "item_stake3";

    private static readonly string ITEM_HORN_SPOON3 = "item_horn_spoon3";

    private static readonly string ITEM_SMALL_RADIO2 = "item_small_radio2";

    private static readonly string ITEM_CHEWING_GUM3 = "item_chewing_gum3";

    private static readonly string ITEM_HONEY_POT1 = "item_honey_pot1";

    private static readonly string ITEM_STA = "item_sta";

    private static readonly string ITEM_MOCHILA_BAG3 = "item_mochila_bag3";

    private static readonly string ITEM_TRAIN2 = "item_train2";

    private static readonly string ITEM_SOMBRERO_VUELTIAO3 = "item_sombrero_vueltiao3";

    /// <summary>
    /// A non-item key. The camera, scaler, scene code and missclick keys are the only ones shared
    /// by name across all four scene classes.
    /// </summary>
    private static readonly string CAMERA = "camera";

    private static readonly string ITEM_CURSED_SCROLL3 = "item_cursed_scroll3";

    private static readonly string ITEM_NESSIE1 = "item_nessie1";

    private static readonly string ITEM_MAGIC_STAFF1 = "item_magic_staff1";

    private static readonly string ITEM_MUSHROOM2 = "item_mushroom2";

    /// <summary>
    /// Second of the two vines keys. Its number sits after an underscore, while the item keys put
    /// the digit straight after the name.
    /// </summary>
    private static readonly string VINES_ANIM_2 = "vines_anim_2";

    private static readonly string ITEM_ULU_KNI = "item_ulu_kni";

    private static readonly string ITEM_DAGGER2 = "item_dagger2";

    private static readonly string ITEM_ARMBA = "item_armba";

    private static readonly string ITEM_CURSED_SCRO = "item_cursed_scro";

    private static readonly string ITEM_THERMOMETER3 = "item_thermometer3";

    private static readonly string ITEM_HORN_SPO = "item_horn_spo";

    private static readonly string ITEM_MOCHILA_BAG2 = "item_mochila_bag2";

    private static readonly string ITEM_NESSIE2 = "item_nessie2";

    private static readonly string ITEM_EMERALD3 = "item_emerald3";

    private static readonly string ITEM_MUSHROOM3 = "item_mushroom3";

    private static readonly string ITEM_DAGG = "item_dagg";

    private static readonly string ITEM_SYRIN = "item_syrin";

    private static readonly string ITEM_SOMBRERO_VUELTI = "item_sombrero_vuelti";

    private static readonly string ITEM_TRA = "item_tra";

    private static readonly string ITEM_ULU_KNIFE2 = "item_ulu_knife2";

    private static readonly string ITEM_PUMPKIN3 = "item_pumpkin3";

    private static readonly string ITEM_MOCHILA_BAG1 = "item_mochila_bag1";

    private static readonly string ITEM_WALL_TORCH1 = "item_wall_torch1";

    private static readonly string ITEM_MAGIC_STAFF2 = "item_magic_staff2";

    private static readonly string ITEM_STAKE1 = "item_stake1";

    /// <summary>
    /// Readonly and static, so the value is fixed once for the type. Reassigning it anywhere else
    /// would not compile.
    /// </summary>
    private static readonly string MISSCLICK = "missclick";

    private static readonly string ITEM_HORN_SPOON2 = "item_horn_spoon2";

    private static readonly string ITEM_CURSED_SCROLL2 = "item_cursed_scroll2";

    private static readonly string ITEM_MOCHILA_B = "item_mochila_b";

    private static readonly string SCENE_CODE = "scene_code";

    private static readonly string ITEM_PUMPKIN1 = "item_pumpkin1";

    private static readonly string ITEM_MAGIC_STAFF3 = "item_magic_staff3";

    private static readonly string ITEM_MUSHRO = "item_mushro";

    private static readonly string ITEM_ULU_KNIFE3 = "item_ulu_knife3";

    private static readonly string ITEM_STAKE2 = "item_stake2";

    private static readonly string ITEM_MUSHROOM1 = "item_mushroom1";

    private static readonly string ITEM_CHEWING_G = "item_chewing_g";

    private static readonly string ITEM_HORN_SPOON1 = "item_horn_spoon1";

    private static readonly string ITEM_NESSIE3 = "item_nessie3";

    private static readonly string ITEM_SOMBRERO_VUELTIAO1 = "item_sombrero_vueltiao1";
    
    /// <summary>
    /// Overrides the THoScene hook, and the base class chooses when to call it.
    /// </summary>
    protected override void OnPrisonerMeet()
    {
        // Passes the same four trailing arguments as the meet calls in the other scenes (false,
        // true, 2, true); only the key changes from scene to scene.
        Hud.characterDialogue.StartDialogue("entertainer_meet", false, true, 2, true);
    }

    /// <summary>
    /// Recruit counterpart of the meet hook, also called by THoScene and not by this class.
    /// </summary>
    protected override void OnPrisonerRecruit()
    {
        // Uses false and 0 where the meet call uses true and 2, and keeps the outer arguments.
        Hud.characterDialogue.StartDialogue("entertainer_recruit", false, false, 0, true);
    }

    /// <summary>
    /// Leaves for the map scene. The destination is not tied to the dialogue key, so a key change
    /// needs no edit here.
    /// </summary>
    private void OnEntertainerMeetEnd()
    {
        // GetSceneName converts the MAP enum value, and SwitchScene receives the result together
        // with false and 0f as given.
        Game.SwitchScene(GetSceneName(QnSceneManager.Scene.MAP), false, 0f);
    }

    /// <summary>
    /// Same body as OnEntertainerMeetEnd. Both steps must be changed together to keep them landing
    /// on the same scene.
    /// </summary>
    private void OnEntertainerRecruitEnd()
    {
        Game.SwitchScene(GetSceneName(QnSceneManager.Scene.MAP), false, 0f);
    }
}
