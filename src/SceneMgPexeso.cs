/*
 * Runs a timed memory-pairs minigame on the `tiles` array. On entry each tile's layout position is
 * recorded, all tiles are stacked at the centre, shuffled pair codes and item images are dealt,
 * and the tiles fly back out; input returns when the last tile lands. Two face-up tiles match when
 * their codes are 2k and 2k+1. Clearing the board adds bonus time, flips everything back, gathers
 * and redeals. The "mg_pexeso" timer drives the clock text and whirlpool scale, and on expiry End
 * saves the score and shows the win screen.
 */
using DG.Tweening;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class SceneMgPexeso : TGameScene
{
	/// <summary>
	/// Names passed to Element() to fetch scene elements.
	/// </summary>
	private static readonly string
	BONUS_TIME_TEXT = "bonus_time_text",
	TILE_IMG_12 = "tile_img_12",
	TILE_IMG_06 = "tile_img_06",
	TILE_IMG_03 = "tile_img_03",
	TILE_IMG_04 = "tile_img_04",
	TILE_BACK_11 = "tile_back_11",
	YOUR_SCORE_VALUE_TEXT = "your_score_value_text",
	YOUR_SCORE_TEXT = "your_score_text",
	TILE_BACK_08 = "tile_back_08",
	TUTORIAL_CLICK = "tutorial_click",
	TILE_BACK_01 = "tile_back_01",
	TUT_ARROW_01 = "tut_arrow_01",
	MG_PEXESO_DESCRIPTION = "mg_pexeso_description",
	TILE_IMG_11 = "tile_img_11",
	TILE_IMG_09 = "tile_img_09",
	TUT_ARROW_A_02 = "tut_arrow_a_02",
	TILE_IMG_07 = "tile_img_07",
	TILE_BACK_04 = "tile_back_04",
	TILE_IMG_01 = "tile_img_01",
	TILE_BACK_10 = "tile_back_10",
	TILE_BACK_09 = "tile_back_09",
	TIME_TEXT = "time_text",
	TUTORIAL_HOLDER = "tutorial_holder",
	TILE_IMG_08 = "tile_img_08",
	CAMERA = "camera",
	SCENE_CODE = "scene_code",
	TILE_IMG_02 = "tile_img_02",
	WHIRLPOOL = "whirlpool",
	TUT_ARROW_A_01 = "tut_arrow_a_01",
	TILE_BACK_06 = "tile_back_06",
	TILE_IMG_05 = "tile_img_05",
	TILE_BACK_02 = "tile_back_02",
	TILE_BACK_03 = "tile_back_03",
	TILE_IMG_10 = "tile_img_10",
	TILE_BACK_05 = "tile_back_05",
	TILE_BACK_12 = "tile_back_12",
	PAUSE_BUTTON = "pause_button",
	TILE_BACK_07 = "tile_back_07";

	[Header("SceneMgPexeso Properties")]
	public int timeInSeconds = 30;
	/// <summary>
	/// Seconds added when a whole board is cleared; also shown as "+Ns" text, e.g. 5 gives "+5s".
	/// </summary>
	public int roundAward = 5;
	public float flipTime = 0.3f;
	public float tileTravelTime = 0.2f;
	/// <summary>
	/// Tile i starts moving after i * offset; with 12 tiles, 0.1 and 0.2 travel, the last tile
	/// starts at 1.1s and lands at 1.3s.
	/// </summary>
	public float tileInbetweenAnimOffset = 0.1f;
	public float whirpoolStartScale = 0.8f;
	public float whirpoolEndScale = 1.3f;

	/// <summary>
	/// Face-up rotation; Vector3.zero is face-down.
	/// </summary>
	private Vector3 _flippedRotation = new Vector3(0, 180f, 0);
	/// <summary>
	/// Shared scratch vector; its z is overwritten per tile so each tile keeps its own depth.
	/// </summary>
	private Vector3 _centerVector = Vector3.zero;
	private Vector3 _punchStrength = new Vector3(0.075f, 0.075f, 0);

	public QnElement whirpool;
	public QnElement scoreValueText;
	public QnElement timeValueText;
	public QnElement description;
	public QnElement tutorialHolder;
	public QnElement tutArrow01;
	public QnElement tutArrowA01;
	public QnElement tutArrowA02;

	public QnElement[] tiles;
	public QnElement[] tileImages;

	// Private variables
	private List<string> _completedLog;
	/// <summary>
	/// The current selection; a null _firstTile means no tile is picked yet.
	/// </summary>
	private QnElement _firstTile;
	private QnElement _secondTile;
	/// <summary>
	/// _indexes[i] is the pair code for tile i; a tile with code c shows _items[c / 2].
	/// </summary>
	private int[] _indexes;
	private string[] _items;
	private int _score;
	private const string _MG_PEXESO_TIMER = "mg_pexeso";
	private Vector3[] _startPositions;
	private float _linearT = 0;
	/// <summary>
	/// Counts tutorial prompt clicks: 0 before the demo pair, 1 after it is found.
	/// </summary>
	private int _tutPhase = 0;
	private List<QnItem> _itemsList;

	protected override IEnumerator OnEnter()
	{
		if (Globals.MgGlobals.MgInfo == null)
			Globals.MgGlobals.LoadMgInfo(SceneName);

		Game.DisableInputFor(0.4f);

		// SetStartPositions must read the layout before TeleportTilesToCenter moves the tiles, and
		// Init must allocate _indexes before SetNewPairs fills it.
		Init();
		SetStartPositions();
		TeleportTilesToCenter();
		ResetSelectedTiles();
		SetNewPairs();
		UpdateTimer(timeInSeconds);
		SetTutorial();

		yield return null;
	}

	protected override void OnEntered()
	{
		// Input stays off until the last tile lands; that tween's callback re-enables it.
		MoveTilesToPositions();
	}

	private void Init()
	{
		_indexes = new int[tiles.Length];
		_score = 0;
		_completedLog = new List<string>();

		Element(BONUS_TIME_TEXT).SetText("+" + roundAward + "s");
	}

	private void SetTutorial()
	{
		// On a first run, the pair arrows stay hidden until the first prompt click.
		if (Tutorial.MgPexesoTutorialCompleted)
		{
			tutorialHolder.Hide(true);
		}
		else
		{
			tutArrowA01.Hide(true);
			tutArrowA02.Hide(true);
		}
	}

	private void OnTutorialClickPointerUp()
	{
		// Phase 0 leaves only tiles 4 and 11 clickable; SetNewPairs guarantees they hold codes 0
		// and 1, a matching pair.
		if (_tutPhase == 0)
		{
			Element(TUTORIAL_CLICK).Hide(true);

			tutArrow01.FadeOut(0.25f, 0, -1, true);
			tutArrowA01.FadeIn(0.25f, 1);
			tutArrowA02.FadeIn(0.25f, 1);
			description.SetText(GetLocalText("mg_pexeso_tutorial_01"));
			description.TextScribe(2, 0, -1);

			for (int i = 0; i < tiles.Length; i++)
			{
				if (i == 4 || i == 11)
					continue;

				tiles[i].DisableEvent();
			}

			Element(PAUSE_BUTTON).DisableEvent();
		}
		else if (_tutPhase == 1)
		{
			Element(TUTORIAL_CLICK).Hide(true);

			description.SetText(GetLocalText("mg_pexeso_tutorial_03"));
			description.TextScribe(2, 0, -1);

			// Phase 1 re-enables every tile except 4 and 11, which are already matched and must
			// stay disabled.
			for (int i = 0; i < tiles.Length; i++)
			{
				if (i == 4 || i == 11)
					continue;

				tiles[i].EnableEvent();
			}

			Element(PAUSE_BUTTON).EnableEvent();

			// On a tutorial run this is the first timer start, because MoveTilesToPositions skips
			// it while the tutorial is unfinished.
			StartTimer();
			Tutorial.CompleteMgPexesoTutorial();
		}

		_tutPhase++;
	}

	private void OnPauseButtonPointerUp()
	{
		PauseTimer();
		Hud.Show(QnHud.HudElement.UI_HO_PAUSE);
	}

	private void OnGameUnpaused()
	{
		StartTimer();
	}

	private void SetStartPositions()
	{
		_startPositions = new Vector3[tiles.Length];

		for (int i = 0; i < _startPositions.Length; i++)
		{
			_startPositions[i] = tiles[i].transform.position;
		}
	}

	private void TeleportTilesToCenter()
	{
		for (int i = 0; i < tiles.Length; i++)
		{
			_centerVector.z = tiles[i].transform.position.z;
			tiles[i].transform.position = _centerVector;
		}
	}

	/// <summary>
	/// Only the last tile gets a completion callback; its delay is the largest and all tiles travel
	/// equally long, so it lands last, and the board is then redealt and sent out.
	/// </summary>
	private void MoveTilesToCenter()
	{
		Game.DisableInput();

		for (int i = 0; i < tiles.Length; i++)
		{
			_centerVector.z = tiles[i].transform.position.z;

			if (i == tiles.Length - 1)
			{
				tiles[i].Move(tileTravelTime, _centerVector).SetDelay(i * tileInbetweenAnimOffset).OnComplete(() =>
				{
					SetNewPairs();
					MoveTilesToPositions();
				});
			}
			else
			{
				tiles[i].Move(tileTravelTime, _centerVector).SetDelay(i * tileInbetweenAnimOffset);
			}
		}
	}

	private void MoveTilesToPositions()
	{
		Game.DisableInput();

		for (int i = 0; i < tiles.Length; i++)
		{
			if (i == tiles.Length - 1)
			{
				tiles[i].Move(tileTravelTime, _startPositions[i]).SetDelay(i * tileInbetweenAnimOffset).OnComplete(() =>
				{
					Game.EnableInput();

					// On a tutorial run, tile state and the timer are left to the tutorial clicks.
					if (Tutorial.MgPexesoTutorialCompleted)
					{
						StartTimer();
						EnableTiles();
					}
				});
			}
			else
			{
				tiles[i].Move(tileTravelTime, _startPositions[i]).SetDelay(i * tileInbetweenAnimOffset);
			}
		}
	}

	/* Move this call elsewhere if you have extended tutorial */
	private void EnableTiles()
	{
		for (int i = 0; i < tiles.Length; i++)
		{
			tiles[i].EnableEvent();
		}
	}

	/// <summary>
	/// Creates the timer the first time and later only resumes it, so pause/unpause and bonus
	/// rounds keep the same remaining time.
	/// </summary>
	private void StartTimer()
	{
		if (!TimerManager.IsTimerActive(_MG_PEXESO_TIMER))
		{
			TimerManager.AddTimer(_MG_PEXESO_TIMER, new QnTimer(timeInSeconds,
					                                        timer => { UpdateTimer(timer.timerValue); }, // onStart event delegate.
					                                        timer => { UpdateTimer(timer.timerValue); }, // onTick event delegate.
					                                        timer => { End(); }                          // onComplete event delegate.
			));
		}
		else
		{
			TimerManager.ResumeTimer(_MG_PEXESO_TIMER);
		}
	}

	private void PauseTimer()
	{
		TimerManager.PauseTimer(_MG_PEXESO_TIMER);
	}

	private void UpdateTimer(int value)
	{
		// Gives 1 at full time and 0 at zero; with 15 of 30 left, t = 0.5 and the scale goes to
		// Lerp(1.3, 0.8, 0.5) = 1.05.
		_linearT = Mathf.InverseLerp(0, timeInSeconds, value);

		// Unity's null check; the whirlpool reference may be unassigned.
		if (whirpool)
		{
			whirpool.transform.DOScale(Mathf.Lerp(whirpoolEndScale, whirpoolStartScale, _linearT), 1);
		}

		timeValueText.SetText(QnUtil.SecondsToTimeString(value));
	}

	private void End()
	{
		// Input stays off for the one-second wait before the win screen appears.
		Game.DisableInputFor(1);

		Globals.MgGlobals.MgInfo.LastScore = _score;

		if (_score > Globals.MgGlobals.MgInfo.BestScore)
		{
			Globals.MgGlobals.MgInfo.BestScore = _score;
		}
		
		Hud.winScreen.UpdatePanel(_completedLog);

		DOTween.Sequence().AppendInterval(1).AppendCallback(() => { Hud.Show(QnHud.HudElement.UI_WIN_SCREEN); });
	}

	/// <summary>
	/// Picks tiles.Length / 2 distinct item names from the first location that is visited but not
	/// unlocked, weighted by exclusionRate. A roll from 1 to the total selects the first item whose
	/// running sum reaches it: with rates 2, 3 and 5 (total 10), roll 4 passes 2 and stops at 5,
	/// giving the second item.
	/// </summary>
	private void SetupItems()
	{
		_items = new string[tiles.Length / 2];

		for (int i = 0; i < Globals.HoGlobals.HoInfos.Count; i++)
		{
			if (Globals.HoGlobals.HoInfos[i].Visited && !Globals.HoGlobals.HoInfos[i].Unlocked)
			{
				int totalExclusionRate = 0;
				_itemsList = ItemManager.GetItemsForScene(Globals.HoGlobals.HoInfos[i].locationName);

				for (int x = 0; x < _itemsList.Count; x++)
				{
					totalExclusionRate += _itemsList[x].exclusionRate;
				}

				int itemsNotSet = tiles.Length;
				int roll, itemExclusionRate;
				int ii = 0;

				// A duplicate draw adds nothing, so the loop runs until enough distinct names are
				// drawn; e.g. 12 tiles need 6.
				while (itemsNotSet > tiles.Length / 2)
				{
					itemExclusionRate = 0;
					roll = Random.Range(1, totalExclusionRate + 1);

					for (int x = 0; x < _itemsList.Count; x++)
					{
						itemExclusionRate += _itemsList[x].exclusionRate;

						if (itemExclusionRate >= roll)
						{
							if (!IsItemInItems(_itemsList[x].fullItemName))
							{
								_items[ii] = _itemsList[x].fullItemName;
								itemsNotSet--;
								ii++;
							}

							break;
						}
					}
				}

				// Only the first matching location is used.
				break;
			}
		}

		// A null first slot means no location qualified; six shuffled items from the painter's
		// studio scene are used instead.
		if (_items[0] == null)
		{
			_itemsList = ItemManager.GetItemsForScene(GetSceneName(QnSceneManager.Scene.HO_PAINTERS_STUDIO));

			int[] gameItemIndexes = new int[_itemsList.Count];

			for (int x = 0; x < gameItemIndexes.Length; x++)
			{
				gameItemIndexes[x] = x;
			}

			QnUtil.Reshuffle(ref gameItemIndexes);

			for (int x = 0; x < 6; x++)
			{
				_items[x] = _itemsList[gameItemIndexes[x]].fullItemName;
			}
		}
	}

	private bool IsItemInItems(string itemName)
	{
		for (int i = 0; i < _items.Length; i++)
		{
			if ((_items[i] != null) && (_items[i] == itemName))
			{
				return true;
			}
		}

		return false;
	}

	private void SetNewPairs()
	{
		SetupItems();

		// Assign indeces
		for (int i = 0; i < _indexes.Length; i++)
		{
			_indexes[i] = i;
		}

		// Shuffle
		QnUtil.Reshuffle(ref _indexes);

		// The tutorial needs code 0 on tile 4 and code 1 on tile 11. Whenever one of those codes
		// is found elsewhere it is swapped into its slot, and the value swapped out is checked in
		// case it is the other code. Once placed, neither code is found elsewhere again, so no
		// later swap moves it.
		if (!Tutorial.MgPexesoTutorialCompleted)
		{
			for (int i = 0; i < _indexes.Length; i++)
			{
				if (_indexes[i] == 0 && i != 4)
				{
					int t = _indexes[4];
					_indexes[4] = _indexes[i];
					_indexes[i] = t;

					if (_indexes[i] == 1 && i != 11)
					{
						t = _indexes[11];
						_indexes[11] = _indexes[i];
						_indexes[i] = t;
					}
				}
				else if (_indexes[i] == 1 && i != 11)
				{
					int t = _indexes[11];
					_indexes[11] = _indexes[i];
					_indexes[i] = t;

					if (_indexes[i] == 0 && i != 4)
					{
						t = _indexes[4];
						_indexes[4] = _indexes[i];
						_indexes[i] = t;
					}
				}
			}
		}

		for (int i = 0; i < _indexes.Length; i++)
		{
			tiles[i].customIndex = _indexes[i];
			// Codes 6 and 7 both show _items[3].
			tileImages[i].SetTexture(ItemManager.LoadItemTexture(_items[tiles[i].customIndex / 2]));
		}
	}

	private void OnTileBackPointerUp(QnElement element)
	{
		// Disabling the tile stops the same tile from being picked twice.
		element.DisableEvent();
		element.transform.DORotate(_flippedRotation, flipTime);

		if (_firstTile == null)
		{
			_firstTile = element;
		}
		else if (_secondTile == null)
		{
			_secondTile = element;
			CheckPair();
		}
	}

	private void CheckPair()
	{
		// An even code matches the next code and an odd code the previous one: 4 and 5 match, 5
		// and 6 do not.
		if ((_firstTile.customIndex % 2 == 0 && _secondTile.customIndex == _firstTile.customIndex + 1) ||
		    (_firstTile.customIndex % 2 == 1 && _secondTile.customIndex == _firstTile.customIndex - 1))
		{
			OnPairFound();
			CheckComplete();
		}
		else
		{
			FlipBack();
		}

		// The selection is cleared at once; OnPairFound and FlipBack have already turned the tiles
		// into array indexes for their delayed work.
		ResetSelectedTiles();
	}

	private void ResetSelectedTiles()
	{
		_firstTile = _secondTile = null;
	}

	private void OnPairFound()
	{
		// The score is cumulative across rounds, and each pair logs its item name for the win
		// screen.
		_score++;

		int first = GetTileArrayIndex(_firstTile);
		int second = GetTileArrayIndex(_secondTile);
		
		_completedLog.Add(_items[tiles[first].customIndex / 2]);

		// Waits flipTime so the punch runs after the second tile finishes flipping; the matched
		// tiles stay face up and disabled.
		DOTween.Sequence().AppendInterval(flipTime).AppendCallback(() =>
		{
			tiles[first].transform.DOPunchScale(_punchStrength, 0.3f, 3);
			tiles[second].transform.DOPunchScale(_punchStrength, 0.3f, 3);
			scoreValueText.SetText(_score.ToString());

			// On a tutorial run this is the tile 4/11 pair; the click prompt reappears to move the
			// tutorial into phase 1.
			if (!Tutorial.MgPexesoTutorialCompleted)
			{
				tutArrowA01.FadeOut(0.25f, 0, -1, true);
				tutArrowA02.FadeOut(0.25f, 0, -1, true);
				description.SetText(GetLocalText("mg_pexeso_tutorial_02"));
				description.TextScribe(2, 0, -1);

				Element(TUTORIAL_CLICK).Show();
			}
		});
	}

	private void CheckComplete()
	{
		// Because the score carries over, a board is clear when the score is a multiple of the
		// pair count; with 12 tiles that is 6, 12, 18 and so on.
		if (_score == 0 || _score % (tiles.Length / 2) != 0)
			return;

		PauseTimer();
		// The bonus is added while the timer is paused; StartTimer resumes it once the redealt
		// tiles land.
		TimerManager.UpdateTimerTime(_MG_PEXESO_TIMER, TimerManager.GetTimer(_MG_PEXESO_TIMER).timerValue + roundAward);
		UpdateTimer(TimerManager.GetTimer(_MG_PEXESO_TIMER).timerValue);
		Element(BONUS_TIME_TEXT).AnimateFx("bonus");

		// After a second all tiles flip face-down, then after flipTime they gather for the redeal.
		DOTween.Sequence().AppendInterval(1).AppendCallback(() =>
		{
			Game.DisableInput();
			FlipAllBack();
		}).AppendInterval(flipTime).AppendCallback(() => { MoveTilesToCenter(); });
	}

	private void FlipAllBack()
	{
		for (int i = 0; i < tiles.Length; i++)
		{
			tiles[i].transform.DORotate(Vector3.zero, flipTime);
		}
	}

	private void FlipBack()
	{
		int first = GetTileArrayIndex(_firstTile);
		int second = GetTileArrayIndex(_secondTile);

		// Waits a second so both faces can be seen, then turns both back together; each tile is
		// re-enabled only when its own rotation ends.
		DOTween.Sequence().AppendInterval(1).Append(tiles[first].transform.DORotate(Vector3.zero, flipTime).OnComplete(() =>
		{
			tiles[first].EnableEvent();
		})).Join(tiles[second].transform.DORotate(Vector3.zero, flipTime).OnComplete(() =>
		{
			tiles[second].EnableEvent();
		}));
	}

	private int GetTileArrayIndex(QnElement element)
	{
		for (int i = 0; i < tiles.Length; i++)
		{
			if (tiles[i] == element)
			{
				return i;
			}
		}

		// Returns -1 when the element is not in tiles.
		return -1;
	}

	protected override void OnClose()
	{
		// Removing the timer means the next entry creates a fresh one at full time instead of
		// resuming an old one.
		if (TimerManager.IsTimerActive(_MG_PEXESO_TIMER))
		{
			TimerManager.RemoveTimer(_MG_PEXESO_TIMER);
		}
	}
}
