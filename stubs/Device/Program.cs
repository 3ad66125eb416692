// The start's console: prints the device's screen and takes the commands typed at it, until quit.
using System.Collections.Concurrent;
using Stubs.Device;

StartOptions options;
try
{
    options = StartOptions.Parse(args);
}
catch (ArgumentException e)
{
    Console.Error.WriteLine(e.Message);
    return 2;
}

Start start;
try
{
    start = Start.Launch(options);
}
catch (InvalidOperationException e)
{
    Console.Error.WriteLine("The app cannot start: " + e.Message);
    return 1;
}
using var _ = start;
Console.WriteLine(start.Screen());
// Lines are read on their own thread, so the device's main thread goes on running while the user types.
var lines = new BlockingCollection<string>();
new Thread(() =>
{
    for (string? line; (line = Console.ReadLine()) != null;)
        lines.Add(line);
    lines.CompleteAdding();
}) { IsBackground = true }.Start();
while (true)
{
    Console.Write("> ");
    string? command = null;
    Phone.Looper.Loop(() => lines.TryTake(out command) || lines.IsCompleted, Timeout.InfiniteTimeSpan);
    if (command == null || command.Trim() is "quit" or "exit")
        return 0;
    if (command.Trim() is "" or "screen")
    {
        Console.WriteLine(start.Screen());
        continue;
    }
    var error = start.Device(command.Trim());
    if (error.Length > 0)
        Console.WriteLine("! " + error);
    Console.WriteLine(start.Screen());
}
