/*
 * Drives the All-Slot Average form as a user would, with cards reported in slots 0, 3 and 5 and a
 * few inputs wired through Bench. The constructor plugs the bench before building the form,
 * because Load probes the slots. Each test gets a fresh form, and Dispose closes it unless the
 * test already has. The helpers find controls by name, click buttons and read a channel's data
 * box. Bench.Until pumps window messages so the form's timer can update those boxes.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using pac8014WNet;
using Xunit;
using AverageForm = i8014W_ReadAI_Average_All_Slot_Csharp.Form1;

/// <summary>The All-Slot Average program, driven through its window.</summary>
public class AverageProgramTests : IDisposable
{
    readonly AverageForm form;

    public AverageProgramTests()
    {
        // Each input line gives a slot, a channel and volts. Only slot 0 channels 0 and 1 and slot
        // 3 channel 12 are wired, and the tests expect the other channels to read 0.000.
        Bench.Plug("0,3s,5c", "0 0 1.5\n0 1 -2.25\n3 12 4\n");
        form = new AverageForm();
        form.Show();
    }

    public void Dispose()
    {
        // A test that clicks Exit has already disposed the form, so Close is skipped then.
        if (!form.IsDisposed)
            form.Close();
    }

    T Find<T>(string name) where T : Control
    {
        return Bench.Find<T>(form, name);
    }

    void Click(string button)
    {
        Find<Button>(button).PerformClick();
    }

    string Data(int ch)
    {
        return Find<TextBox>("Data_CH" + ch + "_txt").Text;
    }

    [Fact]
    public void Load_enables_the_rows_of_the_slots_with_a_card_with_range_and_level_selected()
    {
        for (int slot = 0; slot < 8; slot++)
        {
            bool card = slot == 0 || slot == 3 || slot == 5;
            Assert.Equal(card, Find<CheckBox>("Slot_" + slot + "_Enable_ckb").Enabled);
            Assert.Equal(card, Find<CheckBox>("Slot_" + slot + "_Enable_ckb").Checked);
            // Rows without a card keep no selection, which is why -1 is expected.
            Assert.Equal(card ? 0 : -1, Find<ComboBox>("Slot_" + slot + "_Gain_cmb").SelectedIndex);
            Assert.Equal(card ? 7 : -1, Find<ComboBox>("Slot_" + slot + "_Level_cmb").SelectedIndex);
        }
    }

    [Fact]
    public void Start_lists_every_card_and_the_timer_shows_the_selected_slot()
    {
        Click("Start_btn");

        ComboBox slots = Find<ComboBox>("Slot_Index_cmb");
        Assert.Equal(new[] { "Slot 0:I-8014W / I-9014", "Slot 3:I-8014W / I-9014", "Slot 5:I-8014CW / I-9014C" },
                     new[] { slots.Items[0], slots.Items[1], slots.Items[2] });
        Assert.Equal(3, slots.Items.Count);
        Bench.Until(() => Data(0) == "1.500" && Data(1) == "-2.250" && Data(2) == "0.000");
        // Slot 0 is expected to show 8 channels, so the ninth box stays empty.
        Assert.Equal("", Data(8));

        // 1.5 V and -2.25 V at +/-10 V are the codes 4915 and -7373.
        Find<CheckBox>("HEX_Format_ckb").Checked = true;
        // 4915 is 0x1333. The code -7373 as a 16-bit two's complement value is 65536 - 7373 =
        // 58163, which is 0xE333.
        Bench.Until(() => Data(0) == "1333" && Data(1) == "E333");

        Find<CheckBox>("HEX_Format_ckb").Checked = false;
        slots.SelectedIndex = 1;
        Bench.Until(() => Data(12) == "4.000");
        // Slot 3 is expected to fill all 16 channel boxes.
        for (int ch = 0; ch < 16; ch++)
            Assert.NotEqual("", Data(ch));
    }

    [Fact]
    public void Max_min_and_delta_follow_the_input_and_restart_with_a_new_slot_index()
    {
        Click("Start_btn");
        Bench.Until(() => Data(0) == "1.500");

        // Bench.Wire rewrites the input file while the form is running, and the next read picks up
        // the new values.
        Bench.Wire("0 0 2\n0 1 -2.25\n");
        Bench.Until(() => Data(0) == "2.000");
        Assert.Equal("2.000", Find<TextBox>("Max_CH0_txt").Text);
        Assert.Equal("1.500", Find<TextBox>("Min_CH0_txt").Text);
        // The delta is max minus min, here 2.000 - 1.500 = 0.500. Channel 1 is unchanged, so its
        // delta is 0.
        Assert.Equal("0.500", Find<TextBox>("Delta_CH0_txt").Text);
        Assert.Equal("0.000", Find<TextBox>("Delta_CH1_txt").Text);

        Find<ComboBox>("Slot_Index_cmb").SelectedIndex = 1;
        // Leaving the slot and coming back restarts tracking, so the minimum becomes the current
        // 2.000 and the delta drops to 0.
        Find<ComboBox>("Slot_Index_cmb").SelectedIndex = 0;
        Bench.Until(() => Data(0) == "2.000");
        Assert.Equal("2.000", Find<TextBox>("Min_CH0_txt").Text);
        Assert.Equal("0.000", Find<TextBox>("Delta_CH0_txt").Text);
    }

    [Fact]
    public void Refresh_sets_the_interval_of_the_timer()
    {
        // The test reads the private field Monitor_timer by reflection, so renaming that field
        // breaks it.
        Timer timer = (Timer)typeof(AverageForm).GetField("Monitor_timer", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        Find<TextBox>("Refresh_txt").Text = "250";

        // Editing the text alone, with no button click, is expected to set the interval.
        Assert.Equal(250, timer.Interval);
    }

    [Fact]
    public void The_all_slot_settings_copy_to_every_enabled_row()
    {
        Find<CheckBox>("All_Slot_Enable_ckb").CheckState = CheckState.Unchecked;
        Find<ComboBox>("All_Slot_Gain_cmb").SelectedIndex = 2;
        Find<TextBox>("All_Slot_Sample_Rate_txt").Text = "2000";
        Find<ComboBox>("All_Slot_Level_cmb").SelectedIndex = 3;

        foreach (int slot in new[] { 0, 3, 5 })
        {
            Assert.False(Find<CheckBox>("Slot_" + slot + "_Enable_ckb").Checked);
            Assert.Equal(2, Find<ComboBox>("Slot_" + slot + "_Gain_cmb").SelectedIndex);
            Assert.Equal("2000", Find<TextBox>("Slot_" + slot + "_Sample_Rate_txt").Text);
            Assert.Equal(3, Find<ComboBox>("Slot_" + slot + "_Level_cmb").SelectedIndex);
        }
        // The all-slot settings reach only the rows with a card, so slot 1 keeps no gain and a
        // rate of "0".
        Assert.Equal(-1, Find<ComboBox>("Slot_1_Gain_cmb").SelectedIndex);
        Assert.Equal("0", Find<TextBox>("Slot_1_Sample_Rate_txt").Text);
    }

    [Fact]
    public void A_rate_out_of_range_gives_a_tip_and_leaves_that_slot_out()
    {
        // 6000 is above the 5000 maximum for slot 0's differential mode. The test expects the
        // other two slots to start anyway.
        Find<TextBox>("Slot_0_Sample_Rate_txt").Text = "6000";

        Click("Start_btn");

        Assert.Contains("sample_rate is out of range in differential mode(5000 max) at slot 0.", Bench.Lines(Find<ListBox>("Tips_list")));
        ComboBox slots = Find<ComboBox>("Slot_Index_cmb");
        Assert.Equal(new object[] { "Slot 3:I-8014W / I-9014", "Slot 5:I-8014CW / I-9014C" }, new[] { slots.Items[0], slots.Items[1] });
        Assert.Equal(2, slots.Items.Count);
    }

    [Fact]
    public void Stop_exit_and_closing_stop_averaging_on_every_slot()
    {
        Click("Start_btn");
        Click("Stop_btn");
        // A fresh start on slot 3 answering 0 shows that Stop released averaging there.
        Assert.Equal(0, pac8014W.Start_Average_INT(3, 0, 1000, 7));
        Assert.Equal(1, pac8014W.Start_Average_INT(5, 0, 1000, 7));

        Click("Exit_btn");
        Assert.True(form.IsDisposed);
        Assert.Equal(0, pac8014W.Start_Average_INT(3, 0, 1000, 7));
        // The test stops the averaging it started itself, so the second form can start slot 3
        // again.
        pac8014W.Stop_Average_INT(3);

        AverageForm second = new AverageForm();
        second.Show();
        Bench.Find<Button>(second, "Start_btn").PerformClick();
        Assert.Equal(3, Bench.Find<ComboBox>(second, "Slot_Index_cmb").Items.Count);
        second.Close();
        // A successful start on slot 0 after Close shows that closing the second form also stopped
        // its averaging.
        Assert.Equal(0, pac8014W.Start_Average_INT(0, 0, 1000, 7));
        pac8014W.Stop_Average_INT(0);
    }
}
