/*
 * Asks on the console for a user, an access type and a class window, builds a ClassAccessViewModel
 * and a TimeData from the same start and end, and prints their formatted times, readiness and user
 * name. It then prints the serialized names of a licence feature number the user types. Last, it
 * encrypts a USB dongle record into its id and reads it back from that id.
 */
using INPUT.Common;
using INPUT.Common.Extensions;
using INPUT.Common.Licensing;
using INPUT.Common.ViewModels;
using INPUT.Lib.Common.Licensing;

var userName = CommandLine.GetString("User name?");
var isInstructor = CommandLine.DisplayYesNoPrompt("Is this user the instructor?");
var choice = CommandLine.DisplayChoice("Access type? (Escape ends)", "VM", "Presentation");

// A negative choice, which the prompt offers through Escape, ends the program before any date or
// length is asked.
if (choice < 0)
{
    return;
}

var accessType = choice == 0 ? ClassAccessType.Vm : ClassAccessType.Presentation;
// The typed date is given a zero offset, so 01/15/2027 18:00 is taken as 18:00 UTC.
var start = new DateTimeOffset(CommandLine.GetDate("Class start in UTC (MM/dd/yyyy HH:mm)?"), TimeSpan.Zero);
var end = start.AddMinutes(CommandLine.GetInt("Length in minutes?"));

var access = new ClassAccessViewModel("127.0.0.1", "vm-link", userName, "password", "presentation-link", accessType, start, end, isInstructor);
var times = new TimeData(start, end);

Console.WriteLine($"Start: {access.FormattedStartTime}");
Console.WriteLine($"End: {times.EndTimeText}");
Console.WriteLine($"Length: {times.DurationText}");
Console.WriteLine($"User: {access.UserName}");
Console.WriteLine($"Ready: {access.IsReady}, complete: {access.IsComplete}");
Console.WriteLine($"Start in Pacific time: {start.UtcDateTime.ToPacificDateTime()}");

// Any integer casts to the enum, including one with no named member.
var feature = (LicenseFeature)CommandLine.GetInt("Licence feature number?");
Console.WriteLine($"{feature}: {string.Join(", ", feature.GetSerializedValues())}");

var dongle = new UsbDongleInfo(CommandLine.GetString("USB dongle serial number?"), "SIGNATURE", "32GB", "Kingston", string.Empty);
Console.WriteLine($"Encrypted id: {dongle.EncryptedId}");

// The null-forgiving operator rests on the id just made reading back; the dongle's path is not
// printed, since it is given empty here.
var loaded = UsbDongleInfo.LoadFromEncryptedData(dongle.EncryptedId)!;
Console.WriteLine($"Read back: serial {loaded.SerialNumber}, signature {loaded.Signature}, size {loaded.Size}, manufacturer {loaded.Manufacturer}");
