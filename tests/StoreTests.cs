using System;
using System.Collections.Generic;
using System.Linq;
using DAO;
using Xunit;

// DAOExcel es estado global: los tests no corren en paralelo
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts from createEmpty, so auto ids begin at 1 again.
/// </summary>
public class StoreTests
{
	public StoreTests()
	{
		DAOExcel.createEmpty();
	}

	// filas de Game_balance (solo lectura) como las lee la carga
	static List<Game_balance> Balances(string rows)
	{
		DAOExcel.CDAOList tablas = new DAOExcel.CDAOList();
		tablas.parse("###Game_balance\nId\tValue\tDescripcion\t\n" + rows);
		return tablas.Game_balance;
	}

	[Fact]
	public void SaveDeleteAndCopyReachTheirOwnStore()
	{
		Video a = new Video { Title = "a" };
		a.Save();
		Video b = new Video { Title = "b" };
		b.Save();
		Assert.Equal(1L, a.Id);
		Assert.Equal(2L, b.Id);

		// un id puesto a mano se guarda tal cual y el siguiente sigue despues
		Video c = new Video { Id = 10L, Title = "c" };
		c.Save();
		Video d = new Video { Title = "d" };
		d.Save();
		// After a hand-set id of 10, the next automatic id is 11.
		Assert.Equal(11L, d.Id);

		Video copia = new Video(c);
		Assert.Equal(10L, copia.Id);
		Assert.Equal("c", copia.Title);

		a.Delete();
		Assert.Null(DAOExcel.Video.getByid(1L));
		Assert.Same(c, DAOExcel.Video.getByid(10L));
		Assert.Equal(3, DAOExcel.Video.fill().Count);

		// tabla con id de texto: el id se guarda tal cual
		Game_balance leida = Balances("low_energy\t20\tenergia\n")[0];
		// A text id is saved unchanged, so "low_energy" stays the key.
		new Game_balance(leida).Save();
		Assert.Equal(20L, DAOExcel.Game_balance.getByid("low_energy").Value);
		DAOExcel.Game_balance.getByid("low_energy").Delete();
		Assert.Empty(DAOExcel.Game_balance.fill());
	}

	[Fact]
	public void StoresAndListsQueryTheirRows()
	{
		for(long i = 1; i <= 5; i++)
		{
			// i % 2 puts ids 1, 3 and 5 in savegame 1 and ids 2 and 4 in savegame 0. Id_card runs
			// from 10 to 50.
			new Action_card_owned { Id_card = 10L * i, Id_savegame = i % 2, Active = 1L }.Save();
		}
		Action_card_ownedDAO store = DAOExcel.Action_card_owned;

		Assert.Equal(3L, store.getById_card(30L).Id);
		Assert.Equal(new long[] { 1, 3, 5 }, store.fillById_savegame(1L).Select(o => o.Id).OrderBy(x => x));
		Assert.Equal(5, store.fill().Count);
		Assert.Equal(new List<long> { 2, 4 }, store.GetIdsList(o => o.Id_savegame == 0L).OrderBy(x => x).ToList());

		// filtrado, ordenado y limitado
		List<Action_card_owned> top = store.FillData(o => o.Id_card > 10L, (x, y) => y.Id_card.CompareTo(x.Id_card), 2);
		Assert.Equal(new long[] { 50, 40 }, top.Select(o => o.Id_card));
		// Limit 1 with a comparison still sorts, so the result is 50, not the first match found.
		Assert.Equal(50L, Assert.Single(store.FillData(o => o.Id_card > 10L, (x, y) => y.Id_card.CompareTo(x.Id_card), 1)).Id_card);
		// barajado: las mismas filas
		List<Action_card_owned> shuffled = store.FillData(null, null, -1, true);
		// Ordering both lists by Id compares the rows without depending on the shuffle.
		Assert.Equal(store.fill().OrderBy(o => o.Id), shuffled.OrderBy(o => o.Id));

		// Turns off the three rows of savegame 1 and then deletes them, which leaves 2.
		store.UpdateData(o => o.Active = 0L, o => o.Id_savegame == 1L);
		Assert.Equal(3, store.fillByActive(0L).Count);
		store.DeleteData(o => o.Active == 0L);
		Assert.Equal(2, store.fill().Count);

		// las clases lista pasan por su store
		Action_card_owneds owned = new Action_card_owneds();
		owned.FillData(o => o.Id_card == 40L);
		Assert.Equal(4L, Assert.Single(owned).Id);
		new Video { Title = "v" }.Save();
		Videos videos = new Videos();
		videos.GetAll();
		Assert.Equal("v", Assert.Single(videos).Title);

		// tabla con id de texto
		DAOExcel.Game_balance.load(Balances("low_hunger\t20\t\nlow_energy\t20\t\nlow_content\t5\t\n"));
		Game_balances balances = new Game_balances();
		// Value 5 filters out low_content. Ordinal comparison puts low_energy before low_hunger.
		balances.FillData(g => g.Value == 20L, (x, y) => string.CompareOrdinal(x.Id, y.Id));
		Assert.Equal(new[] { "low_energy", "low_hunger" }, balances.Select(g => g.Id));
		Assert.Equal(2, DAOExcel.Game_balance.fillByValue(20L).Count);
	}
}
