/*
 * Loads games through the real resources under Assets/Resources next to the program, covering a
 * new game, a saved-text round trip, a JSON export read back, clearing player data and balance
 * shortcuts. Saved text holds one "###Table" line per table, then a tab-separated header, then the
 * rows. Dispose restores Application.dataPath, which one test redirects.
 */
using System;
using System.IO;
using System.Linq;
using DAO;
using UnityEngine;
using Xunit;

public class GameTests : IDisposable
{
	readonly string defaultDataPath = Application.dataPath;
	int loads = 0;

	public void Dispose()
	{
		Application.dataPath = defaultDataPath;
	}

	void NewGame()
	{
		DAOExcel.loadGame(DAOExcel.getDefaultDinData(), () => loads++);
	}

	[Fact]
	public void NewGameLoadsTheShippedResources()
	{
		NewGame();
		Assert.Equal(1, loads);
		Assert.False(SaveGameDataManagerInterface.lastSlotWasSQLite);
		Assert.Equal("Youtuber", DAOExcel.Youtuber.getByid(1L).Name);
		Assert.Equal(1L, DAOExcel.Channel.getById_youtuber(1L).Id);
		Assert.Single(DAOExcel.Savegame.fill());
		Assert.Equal(new long[] { 1, 2, 3, 4, 5 }, DAOExcel.Action_card.fill().Select(c => c.Id).OrderBy(x => x));
	}

	[Fact]
	public void SavedGameLoadsBackAndSkipsShortRows()
	{
		NewGame();
		DAOExcel.Youtuber.getByid(1L).Name = "Otro";
		new Video { Id_youtuber = 1L, Title = "Primer video", Money = 2.5f }.Save();
		new Video { Id_youtuber = 1L, Title = "Segundo" }.Save();
		string saved = DAOExcel.getSaveGameData();
		Assert.Contains("###Video\n", saved);
		// The saved game leaves out the static Action_card table, which comes from the resources.
		Assert.DoesNotContain("###Action_card", saved);

		// una fila con menos campos que la cabecera se salta
		int header = saved.IndexOf('\n', saved.IndexOf("###Video\n") + 9);
		// The row "99\t1" has two fields, fewer than the header, so loading must skip it.
		saved = saved.Insert(header + 1, "99\t1\n");
		// The tables are emptied first so the reload does not add to the rows already in memory.
		DAOExcel.clearDatabase();
		DAOExcel.loadGame(saved, () => loads++);

		// The count is 2 because NewGame also counted one load.
		Assert.Equal(2, loads);
		Assert.Equal("Otro", DAOExcel.Youtuber.getByid(1L).Name);
		Assert.Equal(1L, DAOExcel.Channel.getById_youtuber(1L).Id);
		Assert.Equal(2, DAOExcel.Video.fill().Count);
		Assert.Null(DAOExcel.Video.getByid(99L));
		Assert.Equal(2.5f, DAOExcel.Video.getByTitle("Primer video").Money);
		Assert.Equal(5, DAOExcel.Action_card.fill().Count);
	}

	[Fact]
	public void ExportedResourcesAreReadBack()
	{
		NewGame();
		new Video { Title = "Exportado" }.Save();
		string dir = Directory.CreateTempSubdirectory().FullName;
		Directory.CreateDirectory(Path.Combine(dir, "Resources"));
		Application.dataPath = dir;

		DAOExcel.saveDefaultJSONs();
		Assert.Contains("###Action_card", File.ReadAllText(Path.Combine(dir, "Resources", "datos_est.json")));
		Assert.Contains("###Video", File.ReadAllText(Path.Combine(dir, "Resources", "datos_din.json")));

		DAOExcel.clearDatabase();
		// dataPath now points at the export, so this new game reads the exported datos_din, which
		// includes the saved video.
		NewGame();
		Assert.Equal("Exportado", Assert.Single(DAOExcel.Video.fill()).Title);
		Assert.Equal(5, DAOExcel.Action_card.fill().Count);
	}

	[Fact]
	public void ClearDatabaseEmptiesOnlyThePlayersTables()
	{
		NewGame();
		DAOExcel.clearDatabase();
		Assert.Empty(DAOExcel.Youtuber.fill());
		Assert.Empty(DAOExcel.Channel.fill());
		Assert.Empty(DAOExcel.Savegame.fill());
		Assert.Equal(5, DAOExcel.Action_card.fill().Count);
	}

	[Fact]
	public void BalanceShortcutsHoldTheirRows()
	{
		// The header and every row end with a tab, as in saved text.
		DAOExcel.loadGame("###Game_balance_minigame\nId\tValue\t\nmusic_ConcertMark_F\t10\t\ncooking_MasterChefMark_SS\t95\t\n", () => loads++);
		Assert.Equal(10L, DAOExcel.Game_balance_minigame.music_ConcertMark_F.Value);
		Assert.Equal(95L, DAOExcel.Game_balance_minigame.cooking_MasterChefMark_SS.Value);
		// A shortcut whose row is absent stays null.
		Assert.Null(DAOExcel.Game_balance_minigame.music_ConcertMark_SS);
	}
}
