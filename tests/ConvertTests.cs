/*
 * Builds an old SQLite save in a temporary folder, with a lowercase schema and only a few tables,
 * and checks that DAOExcel.loadGame converts it in two ways: when conversion is requested
 * directly, and when loading empty data fails. The constructor points
 * SaveGameDataManagerPC.currentSaveGamePath at the file before any test runs. Each onLoad call
 * increments loads, and AssertConverted holds the checks that both ways share.
 */
using System;
using System.IO;
using System.Linq;
using DAO;
using SQLitePCL;
using UnityEngine;
using Xunit;

public class ConvertTests : IDisposable
{
	readonly string defaultDataPath = Application.dataPath;
	/// <summary>
	/// xUnit creates a new instance for each test, so every test gets its own folder, which Dispose
	/// deletes.
	/// </summary>
	readonly string dir = Directory.CreateTempSubdirectory().FullName;
	int loads = 0;

	// partida antigua: esquema en minusculas, solo unas tablas
	public ConvertTests()
	{
		string path = Path.Combine(dir, "old.db");
		// SQLitePCLRaw needs its provider set before the raw calls below.
		Batteries_V2.Init();
		raw.sqlite3_open(path, out sqlite3 db);
		raw.sqlite3_exec(db, @"
			create table savegame (id integer, name text, money real, house integer);
			insert into savegame values (1, 'Vieja', 1500.5, 2);
			create table youtuber (id integer, id_savegame integer, name text, energy real);
			insert into youtuber values (1, 1, 'Antiguo', 80.5);
			create table channel (id integer, name text, type integer, trending real, id_savegame integer, id_youtuber integer);
			insert into channel values (1, 'Canal viejo', 3, 0.75, 1, 1);
			create table action_card_owned (id integer, id_card integer, id_savegame integer, active integer);
			insert into action_card_owned values (1, 99, 1, 1);
			create table technology_owned (id integer, id_technology integer, id_savegame integer, active integer);
			insert into technology_owned values (1, 68, 1, 1);");
		raw.sqlite3_close(db);
		SaveGameDataManagerPC.currentSaveGamePath = path;
	}

	public void Dispose()
	{
		// Application.dataPath is a static field, so it is restored here for the tests that run
		// after this one.
		Application.dataPath = defaultDataPath;
		Directory.Delete(dir, true);
	}

	void AssertConverted()
	{
		Assert.Equal(1, loads);
		Assert.True(SaveGameDataManagerInterface.lastSlotWasSQLite);
		Assert.Equal(2L, Assert.Single(DAOExcel.Savegame.fill()).House);
		Assert.Equal("Antiguo", DAOExcel.Youtuber.getByid(1L).Name);
		// 80.5 and 0.75 are exact in binary, so exact equality holds after the conversion.
		Assert.Equal(80.5f, DAOExcel.Youtuber.getByid(1L).Energy);
		Assert.Equal(0.75f, DAOExcel.Channel.getById_youtuber(1L).Trending);
		// una tabla que la partida no tiene queda vacia
		Assert.Empty(DAOExcel.Video.fill());
	}

	[Fact]
	public void OldSaveIsConvertedAndRepaired()
	{
		// The data argument is null and the last argument is true, so the save at
		// currentSaveGamePath is converted.
		DAOExcel.loadGame(null, () => loads++, true);
		AssertConverted();
		Assert.Equal(5, DAOExcel.Action_card.fill().Count);
		// cartas de nivel 1 para el tipo de canal -1 o 3, sin la carta vieja
		Assert.Equal(new long[] { 1, 2, 3 }, DAOExcel.Action_card_owned.fill().Select(o => o.Id_card).OrderBy(x => x));
		// Step values are expected to appear in the narrative after the repair, even though the
		// old save has no such table.
		Assert.Equal(new long[] { 8, 14, 37 }, DAOExcel.Narrativa_pasos.fillByCompletado(1L).Select(p => p.Paso).OrderBy(x => x));
		// The repair switches the old technology 68 off and adds 69 as active.
		Assert.Equal(0L, DAOExcel.Technology_owned.getById_technology(68L).Active);
		Assert.Equal(1L, DAOExcel.Technology_owned.getById_technology(69L).Active);
	}

	[Fact]
	public void FailedLoadConvertsTheOldSave()
	{
		// sin Resources no hay datos_est: la carga falla y se convierte la partida antigua
		Application.dataPath = dir;
		DAOExcel.loadGame("", () => loads++);
		AssertConverted();
		// On this path the old card 99 stays as the only owned card, unlike the repaired direct
		// conversion.
		Assert.Equal(99L, Assert.Single(DAOExcel.Action_card_owned.fill()).Id_card);
	}
}
