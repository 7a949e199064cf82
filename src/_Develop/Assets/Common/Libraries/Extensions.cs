using System;
using System.Collections.Generic;

public static class Extensions
{
    static Random random = new Random();

    /// <summary>
    /// Baraja la lista en su sitio (Fisher-Yates).
    /// </summary>
    /// <param name="list">Lista a barajar</param>
    public static void Shuffle<T>(this IList<T> list)
    {
        for (int i = list.Count - 1; i > 0; i--)
        {
            int j = random.Next(i + 1);
            T tmp = list[i];
            list[i] = list[j];
            list[j] = tmp;
        }
    }
}
