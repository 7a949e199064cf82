/// <summary>
/// Gestor de partidas guardadas en PC: solo lo que usa la capa de datos
/// </summary>
public static class SaveGameDataManagerPC
{
	/// <summary>
	/// Ruta de la partida SQLite antigua que se convierte al cargar
	/// </summary>
	public static string currentSaveGamePath;
}
