/*
 * Console prompt helpers. The yes/no and numbered-choice menus read a single key and loop until it
 * is acceptable. The date, number and text readers all route through GetValue, which reads whole
 * lines and repeats until the supplied parser accepts one. Dates parse with a private clone of the
 * invariant culture, prepared once by the static constructor and shared by every GetDate call. No
 * method returns until valid input arrives, except DisplayChoice when Escape is pressed.
 */
using System;
using System.Globalization;

namespace INPUT.Common;

public static class CommandLine
{
    /// <summary>
    /// Matches the shape of the framework TryParse methods, so GetValue can accept lambdas that
    /// report success and hand back the parsed value.
    /// </summary>
    private delegate bool TryParse<T>(string input, out T value);

    private static readonly CultureInfo _CultureInfo;

    static CommandLine()
    {
        // InvariantCulture is read-only, so its Calendar cannot be changed in place; the clone is
        // writable.
        _CultureInfo = (CultureInfo) CultureInfo.InvariantCulture.Clone();
        // Two-digit years now map into 2000 to 2099, so a year typed as 99 becomes 2099 rather
        // than 1999.
        _CultureInfo.Calendar.TwoDigitYearMax = 2099;
    }

    public static bool DisplayYesNoPrompt(string message)
    {
        while (true)
        {
            Console.WriteLine();
            Console.WriteLine(message);
            Console.WriteLine("1. Yes");
            Console.WriteLine("2. No");
            Console.Write("> ");

            // ReadKey echoes the key. Any key not listed below falls to the error message, and the
            // loop then reprints the whole prompt.
            var key = Console.ReadKey();
            switch (key.Key)
            {
                case ConsoleKey.D1:
                case ConsoleKey.Y:
                case ConsoleKey.NumPad1:
                    return true;
                case ConsoleKey.D2:
                case ConsoleKey.N:
                case ConsoleKey.NumPad2:
                    return false;
            }

            Console.WriteLine("Invalid key, select 1 or 2");
            Console.Write("> ");
        }
    }

    public static int DisplayChoice(string message, params string[] choices)
    {
        while (true)
        {
            Console.WriteLine();
            Console.WriteLine(message);

            for (var i = 0; i < choices.Length; i++)
            {
                Console.WriteLine($"{i + 1}. {choices[i]}");
            }

            Console.Write("> ");

            var input = Console.ReadKey();

            // -1 marks a key with no slot. Only 1 to 9 are mapped, so choices past the ninth can
            // never be selected.
            var retVal = -1;

            switch (input.Key)
            {
                case ConsoleKey.D1:
                case ConsoleKey.NumPad1:
                    retVal = 0;
                    break;

                case ConsoleKey.D2:
                case ConsoleKey.NumPad2:
                    retVal = 1;
                    break;

                case ConsoleKey.D3:
                case ConsoleKey.NumPad3:
                    retVal = 2;
                    break;

                case ConsoleKey.D4:
                case ConsoleKey.NumPad4:
                    retVal = 3;
                    break;

                case ConsoleKey.D5:
                case ConsoleKey.NumPad5:
                    retVal = 4;
                    break;

                case ConsoleKey.D6:
                case ConsoleKey.NumPad6:
                    retVal = 5;
                    break;

                case ConsoleKey.D7:
                case ConsoleKey.NumPad7:
                    retVal = 6;
                    break;

                case ConsoleKey.D8:
                case ConsoleKey.NumPad8:
                    retVal = 7;
                    break;

                case ConsoleKey.D9:
                case ConsoleKey.NumPad9:
                    retVal = 8;
                    break;

                // Escape cancels at once with -1, the only way out besides a valid pick.
                case ConsoleKey.Escape:
                    return -1;
            }

            // Rejects digits beyond the list: with three choices, pressing 5 gives retVal 4, which
            // fails the bound and reprompts.
            if (retVal >= 0 && retVal < choices.Length)
            {
                Console.WriteLine();
                return retVal;
            }

            Console.WriteLine($"Invalid key selection, Press 1-{choices.Length}");
            Console.Write("> ");
        }
    }

    public static DateTime GetDate(string message)
    {
        return GetValue(
            message,
            "You must enter a date in the form " + _CultureInfo.DateTimeFormat.ShortDatePattern,
            (string str, out DateTime dt) => DateTime.TryParse(str, _CultureInfo, DateTimeStyles.None, out dt));
    }

    public static int GetInt(string message)
    {
        return GetValue(
            message,
            "Enter a valid number",
            (string str, out int rv) => int.TryParse(str, out rv));
    }

    public static string GetString(string message)
    {
        return GetValue(
            message,
            "A value is required",
            (string str, out string rv) =>
            {
                // Empty or whitespace-only lines are refused; any other line is returned
                // untrimmed.
                if (string.IsNullOrWhiteSpace(str))
                {
                    rv = "";
                    return false;
                }

                rv = str;
                return true;
            });
    }

    private static T GetValue<T>(string message, string errorMessage, TryParse<T> tryParseMethod)
    {
        Console.WriteLine();

        if (!string.IsNullOrWhiteSpace(message))
        {
            Console.WriteLine(message);
        }

        Console.Write("> ");

        T retVal;
        // Each rejected line triggers another ReadLine; retVal holds the value from the call that
        // finally succeeded.
        while (!tryParseMethod(Console.ReadLine()!, out retVal))
        {
            // With a blank error message the loop rereads silently, without a fresh "> " marker.
            if (!string.IsNullOrWhiteSpace(errorMessage))
            {
                Console.WriteLine(errorMessage);
                Console.Write("> ");
            }
        }

        return retVal;
    }
}
