using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// The stand-in's cards and the windows are shared by the whole process, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// The test bench: which slots hold a card and what is on their inputs (read by the stand-in at
/// each call), and a window driven as a user would.
/// </summary>
static class Bench
{
    static readonly string InputFile = Path.Combine(Path.GetTempPath(), "pac8014W-tests-input.txt");

    public static void Plug(string slots, string inputs)
    {
        Environment.SetEnvironmentVariable("PAC8014W_SLOTS", slots);
        Environment.SetEnvironmentVariable("PAC8014W_INPUT", InputFile);
        Wire(inputs);
    }

    public static void Wire(string inputs)
    {
        File.WriteAllText(InputFile, inputs);
    }

    public static T Find<T>(Form form, string name) where T : Control
    {
        return (T)form.Controls.Find(name, true)[0];
    }

    public static string[] Lines(ListBox list)
    {
        string[] lines = new string[list.Items.Count];
        list.Items.CopyTo(lines, 0);
        return lines;
    }

    /// <summary>Runs the window's messages and timers until the condition holds, or fails.</summary>
    public static void Until(Func<bool> condition, int milliseconds = 5000)
    {
        DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
        while (!condition() && DateTime.Now < end)
        {
            Application.DoEvents();
            Thread.Sleep(5);
        }
        Assert.True(condition());
    }
}
