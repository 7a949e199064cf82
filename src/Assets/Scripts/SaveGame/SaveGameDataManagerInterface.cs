/// <summary>
/// Gestor de partidas guardadas del juego: solo lo que usa la capa de datos
/// </summary>
public static class SaveGameDataManagerInterface
{
	/// <summary>
	/// La ultima partida cargada venia de la base de datos SQLite antigua
	/// </summary>
	public static bool lastSlotWasSQLite = false;
}
