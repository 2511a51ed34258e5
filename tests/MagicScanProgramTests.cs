/*
 * Drives the MagicScan window through its controls, found by name, and checks what it lists and
 * whether a scan is running. Scan fills in the settings and clicks Start, and Bench.Until waits
 * for the listed samples. Scanning probes the slot 0 FIFO directly rather than trusting the
 * window. Cards sit in slots 0 and 2, so the slot list has two entries.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using pac8014WNet;
using Xunit;
using MagicScanForm = i8014W_MagicScan_NonBlock_Csharp.Form1;

/// <summary>The MagicScan NonBlock program, driven through its window.</summary>
public class MagicScanProgramTests : IDisposable
{
    /// <summary>
    /// A new window is built and shown for each test.
    /// </summary>
    readonly MagicScanForm form;

    public MagicScanProgramTests()
    {
        Bench.Plug("0,2s", "0 0 1.5\n0 1 -2.25\n2 9 0.75\n");
        form = new MagicScanForm();
        form.Show();
    }

    public void Dispose()
    {
        // The Exit test already disposes the window, so it is closed only when still open.
        if (!form.IsDisposed)
            form.Close();
        pac8014W.ClearFIFO(0);
    }

    T Find<T>(string name) where T : Control
    {
        return Bench.Find<T>(form, name);
    }

    ListBox Samples
    {
        get { return Find<ListBox>("Data_list"); }
    }

    /// <summary>
    /// The slot is a list index, not a slot number; index 1 is Slot 2. The channel count is
    /// 1-based, while its list index starts at 0.
    /// </summary>
    void Scan(int slotIndex, int channels, string rate, string scans)
    {
        Find<ComboBox>("Slot_cmb").SelectedIndex = slotIndex;
        Find<ComboBox>("Channel_Count_cmb").SelectedIndex = channels - 1;
        Find<TextBox>("Sample_Rate_txt").Text = rate;
        Find<TextBox>("Scan_Count_txt").Text = scans;
        Find<Button>("Start_btn").PerformClick();
    }

    /// <summary>A running scan puts new codes into the emptied FIFO.</summary>
    static bool Scanning()
    {
        short count = 0;
        // Clears the FIFO, so calling this discards any codes a test has not read.
        pac8014W.ClearFIFO(0);
        Thread.Sleep(20);
        return pac8014W.ReadFIFO(0, new short[4096], 4096, ref count) != (short)ErrorCode.FIFO_EMPTY;
    }

    [Fact]
    public void A_scan_lists_every_sample_of_the_chosen_channels()
    {
        ComboBox slots = Find<ComboBox>("Slot_cmb");
        Assert.Equal(new object[] { "Slot 0", "Slot 2" }, new[] { slots.Items[0], slots.Items[1] });
        Assert.Equal(2, slots.Items.Count);

        Scan(0, 2, "1000", "50");
        Assert.Equal("1000", Find<TextBox>("Real_Rate_txt").Text);
        // 50 scans of two channels give 100 lines, alternating CH0 and CH1; i / 2 is the scan
        // number.
        Bench.Until(() => Samples.Items.Count == 100);
        Assert.Equal("100", Find<TextBox>("Data_Count_txt").Text);
        for (int i = 0; i < 100; i += 2)
        {
            Assert.Equal("Scan " + i / 2 + " CH0: 1.500", Samples.Items[i]);
            Assert.Equal("Scan " + i / 2 + " CH1: -2.250", Samples.Items[i + 1]);
        }
        Assert.True(Find<Button>("Start_btn").Enabled);

        // 1.5 V and -2.25 V at +/-10 V are the codes 4915 and -7373.
        Find<CheckBox>("HEX_Format_ckb").Checked = true;
        Scan(0, 2, "1000", "5");
        Bench.Until(() => Samples.Items.Count == 10);
        Assert.Equal("Scan 4 CH0: 1333", Samples.Items[8]);
        // The code is printed as 16-bit hex: 0x1333 is 4915, and 0xE333 is -7373 in two's
        // complement.
        Assert.Equal("Scan 4 CH1: E333", Samples.Items[9]);

        Find<CheckBox>("HEX_Format_ckb").Checked = false;
        Scan(1, 10, "1000", "5");
        Bench.Until(() => Samples.Items.Count == 50);
        Assert.Equal("Scan 4 CH9: 0.750", Samples.Items[49]);
        // Channel 8 of slot 2 has no bench value and reads 0.
        Assert.Equal("Scan 4 CH8: 0.000", Samples.Items[48]);
    }

    [Fact]
    public void A_FIFO_filled_between_ticks_latches_and_returns_to_the_settings()
    {
        // The rate fills the FIFO between the window's reads, so no sample is listed.
        Scan(0, 2, "200000", "100000");
        Bench.Until(() => Find<Button>("Start_btn").Enabled);

        Assert.Equal(new[] { "FIFO Latched at slot 0, need to restart." }, Bench.Lines(Find<ListBox>("Tips_list")));
        Assert.True(Find<Panel>("Configurate_pal").Enabled);
        Assert.Equal(0, Samples.Items.Count);
        Assert.False(Scanning());
    }

    [Fact]
    public void A_rate_that_is_not_a_number_gives_a_tip_and_no_start()
    {
        // A rate that cannot be parsed stops before any scan starts.
        Scan(0, 2, "abc", "50");

        Assert.Equal(new[] { "'Rate' must be a number of Hz." }, Bench.Lines(Find<ListBox>("Tips_list")));
        Assert.True(Find<Button>("Start_btn").Enabled);
        Assert.False(Scanning());
    }

    [Fact]
    public void Stop_exit_and_closing_stop_the_scan()
    {
        // 100000 scans at 1000 Hz keep the scan running long after each probe.
        Scan(0, 2, "1000", "100000");
        Assert.True(Scanning());
        Find<Button>("Stop_btn").PerformClick();
        Assert.False(Scanning());

        // Start reuses the settings still in the controls.
        Find<Button>("Start_btn").PerformClick();
        Assert.True(Scanning());
        Find<Button>("Exit_btn").PerformClick();
        Assert.True(form.IsDisposed);
        Assert.False(Scanning());

        MagicScanForm second = new MagicScanForm();
        second.Show();
        // A fresh window starts with its default settings.
        Bench.Find<Button>(second, "Start_btn").PerformClick();
        Assert.True(Scanning());
        second.Close();
        Assert.False(Scanning());
    }
}
