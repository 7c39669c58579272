/*
 * Scene class derived from THoScene that holds string keys for its items, three plant animations,
 * the camera, the scaler, misclicks and the scene code, and overrides the prisoner and entry
 * hooks. OnPrisonerMeet and OnPrisonerRecruit start the movie_meet and movie_recruit dialogues
 * through Hud.characterDialogue.StartDialogue. OnMovieMeetEnd and OnMovieRecruitEnd both switch
 * the game to the map scene. OnFirstEnter is empty, and OnEnter, typed with System.Collections'
 * IEnumerator, yields null once.
 */
using System.Collections;

public class SceneHoShatteredGlasshouse : THoScene
{
	/// <summary>
	/// Three animation keys are spread through the list, anim_plant_front_right, anim_plants_left
	/// and anim_front_left; unlike the items, they have no numbered variants.
	/// </summary>
	private static readonly string ANIM_PLANT_FRONT_RIGHT    = "anim_plant_front_right";
	/// <summary>
	/// Item keys form families of four, a base such as item_origami plus _01, _02 and _03 variants.
	/// The declarations are unsorted, so item_origami_01 comes before its base; search by the base
	/// name to see a whole family.
	/// </summary>
	private static readonly string ITEM_ORIGAMI_01           = "item_origami_01";
	private static readonly string ITEM_PLASMA_GLOBE_03      = "item_plasma_globe_03";
	private static readonly string ITEM_FIRE_POKER_02        = "item_fire_poker_02";
	private static readonly string ANIM_PLANTS_LEFT          = "anim_plants_left";
	private static readonly string ITEM_SAW_01               = "item_saw_01";
	private static readonly string ITEM_VENETIAN_GLASS       = "item_venetian_glass";
	private static readonly string ITEM_FOX_03               = "item_fox_03";
	private static readonly string ITEM_SAW                  = "item_saw";
	private static readonly string ITEM_VENETIAN_GLASS_03    = "item_venetian_glass_03";
	/// <summary>
	/// scene_code, scene_scaler, camera and missclick repeat values found in the other scene
	/// classes, but each private static field belongs to this class alone.
	/// </summary>
	private static readonly string SCENE_CODE                = "scene_code";
	private static readonly string ITEM_RAM_HEAD             = "item_ram_head";
	private static readonly string ITEM_MUSIC_SHEET_01       = "item_music_sheet_01";
	private static readonly string ITEM_GLOBE                = "item_globe";
	private static readonly string ITEM_PHILOSOPHERS_STONE   = "item_philosophers_stone";
	private static readonly string ITEM_GLOBE_03             = "item_globe_03";
	private static readonly string ITEM_FOSSIL_02            = "item_fossil_02";
	private static readonly string ITEM_APPLE                = "item_apple";
	private static readonly string ITEM_ANKH                 = "item_ankh";
	private static readonly string ITEM_NEWTONS_CRADLE       = "item_newtons_cradle";
	private static readonly string ITEM_MUSIC_SHEET_03       = "item_music_sheet_03";
	private static readonly string ITEM_RAM_HEAD_02          = "item_ram_head_02";
	private static readonly string ITEM_FOX_01               = "item_fox_01";
	private static readonly string ITEM_SKULL_03             = "item_skull_03";
	private static readonly string ITEM_MUSIC_SHEET_02       = "item_music_sheet_02";
	private static readonly string ITEM_FOSSIL_01            = "item_fossil_01";
	private static readonly string ITEM_FOSSIL_03            = "item_fossil_03";
	private static readonly string ITEM_ANKH_01              = "item_ankh_01";
	private static readonly string ITEM_LEATHER_GLOVES_03    = "item_leather_gloves_03";
	private static readonly string ANIM_FRONT_LEFT           = "anim_front_left";
	private static readonly string ITEM_PLASMA_GLOBE         = "item_plasma_globe";
	private static readonly string ITEM_GLOBE_01             = "item_globe_01";
	private static readonly string ITEM_FOX_02               = "item_fox_02";
	private static readonly string ITEM_LEATHER_GLOVES       = "item_leather_gloves";
	private static readonly string ITEM_NEWTONS_CRADLE_03    = "item_newtons_cradle_03";
	private static readonly string ITEM_SKULL                = "item_skull";
	private static readonly string ITEM_VENETIAN_GLASS_02    = "item_venetian_glass_02";
	private static readonly string ITEM_SCALES_03            = "item_scales_03";
	private static readonly string SCENE_SCALER              = "scene_scaler";
	private static readonly string ITEM_OLD_TOME_03          = "item_old_tome_03";
	private static readonly string ITEM_LEATHER_GLOVES_02    = "item_leather_gloves_02";
	private static readonly string ITEM_OLD_TOME             = "item_old_tome";
	private static readonly string ITEM_PHILOSOPHERS_STONE_02= "item_philosophers_stone_02";
	private static readonly string CAMERA                    = "camera";
	private static readonly string ITEM_PLASMA_GLOBE_02      = "item_plasma_globe_02";
	private static readonly string ITEM_LEATHER_GLOVES_01    = "item_leather_gloves_01";
	private static readonly string ITEM_APPLE_02             = "item_apple_02";
	private static readonly string ITEM_ANKH_03              = "item_ankh_03";
	private static readonly string ITEM_PLASMA_GLOBE_01      = "item_plasma_globe_01";
	private static readonly string ITEM_SAW_03               = "item_saw_03";
	private static readonly string ITEM_ORIGAMI_02           = "item_origami_02";
	private static readonly string ITEM_FIRE_POKER_01        = "item_fire_poker_01";
	private static readonly string ITEM_SKULL_02             = "item_skull_02";
	private static readonly string ITEM_GLOBE_02             = "item_globe_02";
	private static readonly string ITEM_VENETIAN_GLASS_01    = "item_venetian_glass_01";
	private static readonly string ITEM_MUSIC_SHEET          = "item_music_sheet";
	private static readonly string ITEM_BAT                  = "item_bat";
	private static readonly string ITEM_OLD_TOME_01          = "item_old_tome_01";
	private static readonly string ITEM_APPLE_03             = "item_apple_03";
	private static readonly string ITEM_SCALES_01            = "item_scales_01";
	private static readonly string ITEM_GLASSES_03           = "item_glasses_03";
	private static readonly string ITEM_SCALES               = "item_scales";
	private static readonly string ITEM_GLASSES_01           = "item_glasses_01";
	private static readonly string ITEM_BAT_03               = "item_bat_03";
	private static readonly string ITEM_ORIGAMI              = "item_origami";
	private static readonly string ITEM_FIRE_POKER           = "item_fire_poker";
	private static readonly string ITEM_SCALES_02            = "item_scales_02";
	private static readonly string ITEM_PHILOSOPHERS_STONE_01= "item_philosophers_stone_01";
	private static readonly string MISSCLICK                 = "missclick";
	private static readonly string ITEM_SKULL_01             = "item_skull_01";
	private static readonly string ITEM_RAM_HEAD_03          = "item_ram_head_03";
	private static readonly string ITEM_PHILOSOPHERS_STONE_03= "item_philosophers_stone_03";
	private static readonly string ITEM_BAT_02               = "item_bat_02";
	private static readonly string ITEM_BAT_01               = "item_bat_01";
	private static readonly string ITEM_NEWTONS_CRADLE_01    = "item_newtons_cradle_01";
	private static readonly string ITEM_NEWTONS_CRADLE_02    = "item_newtons_cradle_02";
	private static readonly string ITEM_ANKH_02              = "item_ankh_02";
	private static readonly string ITEM_GLASSES              = "item_glasses";
	private static readonly string ITEM_FOX                  = "item_fox";
	private static readonly string ITEM_SAW_02               = "item_saw_02";
	private static readonly string ITEM_APPLE_01             = "item_apple_01";
	private static readonly string ITEM_OLD_TOME_02          = "item_old_tome_02";
	private static readonly string ITEM_ORIGAMI_03           = "item_origami_03";
	private static readonly string ITEM_RAM_HEAD_01          = "item_ram_head_01";
	private static readonly string ITEM_FOSSIL               = "item_fossil";
	private static readonly string ITEM_GLASSES_02           = "item_glasses_02";
	private static readonly string ITEM_FIRE_POKER_03        = "item_fire_poker_03";

	/// <summary>
	/// Starts movie_meet with false, true, 2, true; the recruit call differs only in the second and
	/// third arguments, false and 0.
	/// </summary>
	protected override void OnPrisonerMeet()
	{
		Hud.characterDialogue.StartDialogue("movie_meet", false, true, 2, true);
	}

	/// <summary>
	/// Shares the first and last arguments, false and true, with the meet call, and uses the
	/// movie_recruit key.
	/// </summary>
	protected override void OnPrisonerRecruit()
	{
		Hud.characterDialogue.StartDialogue("movie_recruit", false, false, 0, true);
	}

	/// <summary>
	/// GetSceneName turns QnSceneManager.Scene.MAP into the scene argument for SwitchScene,
	/// followed by false and 0f.
	/// </summary>
	private void OnMovieMeetEnd()
	{
		// Meet and recruit both leave for the map with the same false and 0f arguments.
		Game.SwitchScene(GetSceneName(QnSceneManager.Scene.MAP), false, 0f);
	}

	/// <summary>
	/// Movie and Recruit in this name match the words in the movie_recruit key above.
	/// </summary>
	private void OnMovieRecruitEnd()
	{
		Game.SwitchScene(GetSceneName(QnSceneManager.Scene.MAP), false, 0f);
	}

	/// <summary>
	/// Empty override with no base call, so no code, including any base version, runs through this
	/// hook on first entry.
	/// </summary>
	protected override void OnFirstEnter()
	{
	}

	/// <summary>
	/// Iterator body that runs only on the first MoveNext, which returns true with Current null;
	/// the second MoveNext returns false. The base OnEnter is not called.
	/// </summary>
	protected override IEnumerator OnEnter()
	{
		yield return null;
	}
}
