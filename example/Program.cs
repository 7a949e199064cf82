using System;
using System.IO;
using DAO;

// Uso: dotnet run --project example -- SAVEFILE [OLDSAVE.db]
// Con OLDSAVE.db convierte la partida SQLite antigua; si no, carga SAVEFILE o, si no existe, empieza una partida nueva.
// Al terminar la carga guarda la partida en SAVEFILE y escribe cada tabla con su numero de filas.
public static class Program
{
	public static void Main(string[] args)
	{
		string saveFile = args[0];
		DAOExcel.onLoadDelegate onLoad = () =>
		{
			string datos = DAOExcel.getSaveGameData();
			File.WriteAllText(saveFile, datos);
			string tabla = null;
			int filas = 0;
			foreach(string linea in (datos + "###").Split('\n'))
			{
				if(linea.StartsWith("###"))
				{
					if(tabla != null)
					{
						Console.WriteLine(tabla + "\t" + (filas - 1));
					}
					tabla = linea.Substring(3);
					filas = 0;
				}
				else if(linea.Trim().Length > 0)
				{
					filas++;
				}
			}
		};

		if(args.Length > 1)
		{
			SaveGameDataManagerPC.currentSaveGamePath = args[1];
			DAOExcel.loadGame(null, onLoad, true);
		}
		else if(File.Exists(saveFile))
		{
			DAOExcel.loadGame(File.ReadAllText(saveFile), onLoad);
		}
		else
		{
			DAOExcel.loadGame(DAOExcel.getDefaultDinData(), onLoad);
		}
	}
}
