using System;

/// <summary>
/// Starts the game in Menu1 and takes the player's commands from standard input, one a line, until
/// quit, the end of input, or the game quits itself.
/// </summary>
public static class Program
{
    public static void Main()
    {
        Host.Start();
        string line;
        while ((line = Console.ReadLine()) != null && Host.Do(line))
        {
        }
    }
}
