/*
 * Drives the CommandLine prompts by feeding console input from a string and capturing console
 * output. It checks the parsed values, and that each refused line prints an error before the next
 * line is read.
 */
namespace INPUT.Common.Tests;

public class CommandLineTests
{
    /// <summary>
    /// Returns the prompt's value along with everything it wrote to the console.
    /// </summary>
    private static (T Value, string Output) Type<T>(string lines, Func<T> prompt)
    {
        var output = new StringWriter();
        Console.SetIn(new StringReader(lines));
        Console.SetOut(output);

        return (prompt(), output.ToString());
    }

    [Fact]
    public void TypedValuesAreRead()
    {
        Assert.Equal(42, Type("42\n", () => CommandLine.GetInt("Number?")).Value);
        Assert.Equal("bob", Type("bob\n", () => CommandLine.GetString("Name?")).Value);
        Assert.Equal(new DateTime(2027, 7, 4, 18, 0, 0), Type("07/04/2027 18:00\n", () => CommandLine.GetDate("Start?")).Value);
    }

    [Fact]
    public void RefusedValuesRepeatTheirErrorAndTheNextLineIsTaken()
    {
        var number = Type("ten\n\n10\n", () => CommandLine.GetInt("Number?"));
        Assert.Equal(10, number.Value);
        // Both "ten" and the empty line are refused, so the error appears twice before 10 is
        // taken.
        Assert.Equal(2, number.Output.Split("Enter a valid number").Length - 1);

        var name = Type(" \nbob\n", () => CommandLine.GetString("Name?"));
        Assert.Equal("bob", name.Value);
        Assert.Contains("A value is required", name.Output);

        var date = Type("someday\n01/02/50\n", () => CommandLine.GetDate("Start?"));
        // "01/02/50" is accepted as 2 January 2050 at midnight, after "someday" is refused.
        Assert.Equal(new DateTime(2050, 1, 2), date.Value);
        Assert.Contains("You must enter a date in the form MM/dd/yyyy", date.Output);
    }
}
