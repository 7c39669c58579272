/*
 * Scene class derived from THoScene that holds string keys for its items, one animation, the
 * camera, the scaler, misclicks and the scene code, and overrides the prisoner and entry hooks.
 * The meet hook starts the scientist_meet dialogue and the recruit hook starts scientist_recruit,
 * both through Hud.characterDialogue.StartDialogue. Two private end handlers send the game to the
 * map scene through Game.SwitchScene. The entry hooks add no work: OnFirstEnter is empty, and
 * OnEnter yields null once; it needs System.Collections for its IEnumerator return type.
 */
using System.Collections;

/// <summary>
/// The keys and both end handlers are private, so no other class can name them in code; only the
/// four protected overrides are visible to THoScene and to subclasses.
/// </summary>
public class SceneHoFilmSet : THoScene
{
	/// <summary>
	/// Item keys come in families of four: a base value such as item_ear_trumpet plus _01, _02 and
	/// _03 variants, declared in no set order. This one is _02, _03 comes a few lines down and the
	/// base is near the end, so search by the base name to find all four before renaming one.
	/// </summary>
	private static readonly string ITEM_EAR_TRUMPET_02     = "item_ear_trumpet_02";
	private static readonly string ITEM_CAT_FIGURINE       = "item_cat_figurine";
	private static readonly string ITEM_GUITAR_01          = "item_guitar_01";
	private static readonly string ITEM_CAT_FIGURINE_02     = "item_cat_figurine_02";
	private static readonly string ITEM_BIRD_HOUSE_03       = "item_bird_house_03";
	private static readonly string ITEM_EAR_TRUMPET_03     = "item_ear_trumpet_03";
	private static readonly string ITEM_LEATHER_SHOES       = "item_leather_shoes";
	private static readonly string ITEM_COLOR_WHEEL_02     = "item_color_wheel_02";
	private static readonly string ITEM_SEASHELL_01        = "item_seashell_01";
	private static readonly string ITEM_LEATHER_SHOES_01   = "item_leather_shoes_01";
	private static readonly string ITEM_GOLD_LIGHTNING_02  = "item_gold_lightning_02";
	private static readonly string ITEM_SWAN_PROP_03       = "item_swan_prop_03";
	private static readonly string ITEM_HARPOON_03         = "item_harpoon_03";
	private static readonly string ITEM_WIG_01             = "item_wig_01";
	private static readonly string ITEM_CROWN              = "item_crown";
	private static readonly string ITEM_BIRD_HOUSE         = "item_bird_house";
	private static readonly string ITEM_WINE_BOTTLE_02     = "item_wine_bottle_02";
	private static readonly string ITEM_WIG_03             = "item_wig_03";
	private static readonly string ITEM_GOLD_LIGHTNING_03  = "item_gold_lightning_03";
	private static readonly string ITEM_CAT_FIGURINE_03    = "item_cat_figurine_03";
	private static readonly string ITEM_SEASHELL_02        = "item_seashell_02";
	private static readonly string ITEM_COLOR_WHEEL        = "item_color_wheel";
	private static readonly string ITEM_PORCELAN_FAWN_03   = "item_porcelan_fawn_03";
	private static readonly string ITEM_COLOR_WHEEL_01     = "item_color_wheel_01";
	private static readonly string ITEM_GRAPE              = "item_grape";
	private static readonly string ITEM_LEATHER_SHOES_03   = "item_leather_shoes_03";
	private static readonly string ITEM_GOLD_LIGHTNING     = "item_gold_lightning";
	private static readonly string ITEM_CAT_FIGURINE_01    = "item_cat_figurine_01";
	private static readonly string ITEM_GRAPE_01           = "item_grape_01";
	private static readonly string ITEM_GUITAR             = "item_guitar";
	/// <summary>
	/// Non-item keys are mixed in with the items: anim_cable, scene_scaler, camera, missclick and
	/// scene_code have no numeric suffix and belong to no four-member family.
	/// </summary>
	private static readonly string ANIM_CABLE              = "anim_cable";
	private static readonly string ITEM_LEATHER_SHOES_02   = "item_leather_shoes_02";
	private static readonly string ITEM_SWAN_PROP_02       = "item_swan_prop_02";
	private static readonly string ITEM_EGYPTIAN_MASK      = "item_egyptian_mask";
	private static readonly string ITEM_FIDDLE_BOW_03      = "item_fiddle_bow_03";
	private static readonly string ITEM_BAROQUE_BUST_03    = "item_baroque_bust_03";
	private static readonly string SCENE_SCALER            = "scene_scaler";
	private static readonly string ITEM_CROWN_03           = "item_crown_03";
	private static readonly string ITEM_HARPOON_02         = "item_harpoon_02";
	private static readonly string ITEM_COLOR_WHEEL_03     = "item_color_wheel_03";
	private static readonly string ITEM_FIDDLE_BOW_02      = "item_fiddle_bow_02";
	private static readonly string ITEM_GRAPE_03           = "item_grape_03";
	private static readonly string ITEM_PORCELAN_FAWN_01   = "item_porcelan_fawn_01";
	private static readonly string ITEM_GUITAR_03          = "item_guitar_03";
	private static readonly string ITEM_FIDDLE_BOW        = "item_fiddle_bow";
	private static readonly string ITEM_OWL_01             = "item_owl_01";
	private static readonly string CAMERA                 = "camera";
	private static readonly string ITEM_WINE_BOTTLE_01     = "item_wine_bottle_01";
	private static readonly string ITEM_GOLD_LIGHTNING_01  = "item_gold_lightning_01";
	private static readonly string ITEM_HARPOON_01         = "item_harpoon_01";
	private static readonly string ITEM_EAR_TRUMPET_01     = "item_ear_trumpet_01";
	private static readonly string ITEM_SWAN_PROP         = "item_swan_prop";
	private static readonly string ITEM_CROWN_01           = "item_crown_01";
	private static readonly string ITEM_PORCELAN_FAWN_02   = "item_porcelan_fawn_02";
	private static readonly string ITEM_SEASHELL_03       = "item_seashell_03";
	private static readonly string ITEM_BAROQUE_BUST_01    = "item_baroque_bust_01";
	private static readonly string ITEM_SEASHELL          = "item_seashell";
	private static readonly string ITEM_WINE_BOTTLE        = "item_wine_bottle";
	private static readonly string ITEM_EGYPTIAN_MASK_03   = "item_egyptian_mask_03";
	private static readonly string ITEM_OWL_02             = "item_owl_02";
	private static readonly string ITEM_FIDDLE_BOW_01     = "item_fiddle_bow_01";
	private static readonly string ITEM_OWL               = "item_owl";
	private static readonly string ITEM_WINE_BOTTLE_03     = "item_wine_bottle_03";
	private static readonly string ITEM_BIRD_HOUSE_02      = "item_bird_house_02";
	private static readonly string ITEM_HIEROGLYPHIC_TABLET_01= "item_hieroglyphic_tablet_01";
	private static readonly string ITEM_CROWN_02           = "item_crown_02";
	private static readonly string ITEM_WIG                = "item_wig";
	private static readonly string ITEM_EGYPTIAN_MASK_02   = "item_egyptian_mask_02";
	private static readonly string ITEM_BIRD_HOUSE_01      = "item_bird_house_01";
	private static readonly string MISSCLICK  = "missclick";
	private static readonly string ITEM_HIEROGLYPHIC_TABLET_02= "item_hieroglyphic_tablet_02";
	private static readonly string ITEM_GRAPE_02            = "item_grape_02";
	private static readonly string ITEM_PORCELAN_FAWN       = "item_porcelan_fawn";
	private static readonly string SCENE_CODE                = "scene_code";
	private static readonly string ITEM_EAR_TRUMPET          = "item_ear_trumpet";
	private static readonly string ITEM_GUITAR_02            = "item_guitar_02";
	private static readonly string ITEM_SWAN_PROP_01        = "item_swan_prop_01";
	private static readonly string ITEM_HIEROGLYPHIC_TABLET_03= "item_hieroglyphic_tablet_03";
	private static readonly string ITEM_BAROQUE_BUST         = "item_baroque_bust";
	private static readonly string ITEM_EGYPTIAN_MASK_01     = "item_egyptian_mask_01";
	private static readonly string ITEM_OWL_03               = "item_owl_03";
	private static readonly string ITEM_WIG_02               = "item_wig_02";
	private static readonly string ITEM_HIEROGLYPHIC_TABLET  = "item_hieroglyphic_tablet";
	private static readonly string ITEM_HARPOON              = "item_harpoon";
	private static readonly string ITEM_BAROQUE_BUST_02      = "item_baroque_bust_02";

	/// <summary>
	/// Starts the scientist_meet dialogue with false, true, 2, true; the recruit call below differs
	/// only in its second and third arguments, false and 0.
	/// </summary>
	protected override void OnPrisonerMeet()
	{
		Hud.characterDialogue.StartDialogue("scientist_meet", false, true, 2, true);
	}

	/// <summary>
	/// Uses the same call shape as OnPrisonerMeet but with the scientist_recruit key; the first and
	/// last arguments match the meet call.
	/// </summary>
	protected override void OnPrisonerRecruit()
	{
		Hud.characterDialogue.StartDialogue("scientist_recruit", false, false, 0, true);
	}

	/// <summary>
	/// GetSceneName turns QnSceneManager.Scene.MAP into the scene argument that SwitchScene takes,
	/// followed by false and 0f.
	/// </summary>
	private void OnScientistMeetEnd()
	{
		// OnScientistRecruitEnd makes the identical switch, so the meet and recruit paths end in
		// the same place.
		Game.SwitchScene(GetSceneName(QnSceneManager.Scene.MAP), false, 0f);
	}

	/// <summary>
	/// Scientist and Recruit in this name are the same words as in the scientist_recruit key
	/// started above.
	/// </summary>
	private void OnScientistRecruitEnd()
	{
		Game.SwitchScene(GetSceneName(QnSceneManager.Scene.MAP), false, 0f);
	}

	/// <summary>
	/// Empty override that does not call base.OnFirstEnter, so a first entry runs no code through
	/// this hook, including any base version of it.
	/// </summary>
	protected override void OnFirstEnter()
	{
	}

	/// <summary>
	/// As a C# iterator, nothing in it runs until the first MoveNext, which returns true with
	/// Current null; the second MoveNext returns false. Like OnFirstEnter, it does not call the
	/// base version.
	/// </summary>
	protected override IEnumerator OnEnter()
	{
		yield return null;
	}
}
