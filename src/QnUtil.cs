/*
 * Static helpers for text and arrays: appending to a reusable StringBuilder, formatting numbers
 * and seconds as text, shuffling an int array in place, and joining underscore-separated names
 * into capitalised words.
 */
using System.Globalization;
using System.Text;
using UnityEngine;

public static class QnUtil {
    public static void AppendString(ref StringBuilder builder, bool clear, params string[] parts) {
        if (clear) {
            builder.Length = 0;
        }
        foreach (string part in parts) {
            builder.Append(part);
        }
    }

    public static string FormatNumber(int number) {
        // "N0" with the invariant culture gives comma group separators and no decimals, so 1234567
        // becomes "1,234,567".
        return number.ToString("N0", CultureInfo.InvariantCulture);
    }

    public static string SecondsToTimeString(int seconds) {
        // Minutes are not capped and seconds are zero-padded: 125 gives "2:05" and 3725 gives
        // "62:05".
        return (seconds / 60) + ":" + (seconds % 60).ToString("D2");
    }

    public static void Reshuffle(ref int[] values) {
        for (int i = 0; i < values.Length; i++) {
            // The int overload of Random.Range excludes its maximum, so other runs from i to the
            // last index, which makes this a Fisher–Yates shuffle.
            int other = Random.Range(i, values.Length);
            int value = values[i];
            values[i] = values[other];
            values[other] = value;
        }
    }

    /// <summary>
    /// "tile_back_07" gives "TileBack": number parts are dropped.
    /// </summary>
    public static string CamelCase(string snakeName) {
        StringBuilder camel = new StringBuilder();
        foreach (string part in snakeName.Split('_')) {
            int number;
            if (part.Length > 0 && !int.TryParse(part, out number)) {
                camel.Append(char.ToUpper(part[0])).Append(part, 1, part.Length - 1);
            }
        }
        return camel.ToString();
    }
}
