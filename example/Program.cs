/*
 * Reads commands from standard input line by line and passes each to a GameHost sized by an
 * optional first argument such as 1280x720. An exception from one command is printed and the loop
 * goes on. At the end of input a final quit runs.
 */
using System;

public static class Program {
    public static void Main(string[] args) {
        int width = 1920, height = 1080;
        if (args.Length > 0) {
            string[] size = args[0].Split('x');
            width = int.Parse(size[0]);
            height = int.Parse(size[1]);
        }
        GameHost host = new GameHost(width, height);
        string line;
        while ((line = Console.ReadLine()) != null) {
            try {
                if (!host.Execute(line, Console.Out)) {
                    return;
                }
            }
            catch (Exception e) {
                Console.Error.WriteLine(e);
            }
        }
        host.Execute("quit", Console.Out);
    }
}
