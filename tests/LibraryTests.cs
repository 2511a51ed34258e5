/*
 * Tests the pac8014W library against a bench with a differential card in slot 0 and a single-ended
 * card in slot 1, calling the library directly. The constructor loads the inputs that later
 * readings are compared with. The scan tests configure a MagicScan through RealRate, start it, and
 * read the FIFO in normal, block, latched or interrupt mode. The calibration test and the
 * averaging test check that those routes give the same codes and volts as single readings. Each
 * test stops the scan and empties the slot 0 FIFO in Dispose, so none depends on another's
 * leftovers.
 */
using System;
using System.Diagnostics;
using System.Text.RegularExpressions;
using System.Threading;
using pac8014WNet;
using Xunit;

/// <summary>The pac8014W library's calls, on a differential card in slot 0 and a single-ended one in slot 1.</summary>
public class LibraryTests : IDisposable
{
    /// <summary>
    /// Channel and gain lists are parallel, one gain per channel; here both channels 0 and 1 use
    /// gain 0.
    /// </summary>
    static readonly short[] Ch01 = { 0, 1 };
    static readonly short[] Gain00 = { 0, 0 };

    public LibraryTests()
    {
        // xUnit builds a new instance for each test, so the bench is reloaded before every test.
        // The assertions below read these values back, such as slot 0 channel 0 giving 2.5 and
        // slot 1 channel 15 giving 0.6.
        Bench.Plug("0,1s", "0 0 2.5\n0 1 -1.2\n0 2 12\n1 15 0.6\n");
        pac8014W.ClearFIFO(0);
    }

    public void Dispose()
    {
        // Runs after every test, passed or failed, so a scan left running cannot feed codes into
        // the next test's FIFO.
        pac8014W.StopMagicScan(0);
        pac8014W.ClearFIFO(0);
    }

    /// <summary>
    /// Configures a scan on slot 0 and returns the rate the library reports back through the ref
    /// argument, which the scan tests compare with the requested rate.
    /// </summary>
    static float RealRate(float sampleRate, short[] chArr, short[] gainArr)
    {
        float real = 0;
        pac8014W.ConfigMagicScan(0, chArr, gainArr, (short)chArr.Length, sampleRate, 0, 0, 0, ref real);
        return real;
    }

    [Fact]
    public void The_library_gives_its_version_and_the_whole_build_date()
    {
        Assert.NotEqual(0, pac8014W.LibVersion());
        // The day is padded with a space, not a zero, so both "Mar  5 ..." and "Mar 15 ..." match.
        Assert.Matches(new Regex(@"^[A-Z][a-z]{2} [ \d]\d \d{4} \d\d:\d\d:\d\d$"), pac8014W.LibDate());
    }

    [Fact]
    public void Card_information_tells_the_cards_apart()
    {
        ushort gainValue = 0;
        short offsetValue = 0;

        Assert.Equal((short)ErrorCode.NoError, pac8014W.Init(0));
        // Slot 2 holds no card on this bench, while slot 9 is out of range, and these give
        // different errors.
        Assert.Equal((short)ErrorCode.ID_ERROR, pac8014W.Init(2));
        Assert.Equal((short)ErrorCode.SLOT_ERROR, pac8014W.Init(9));
        Assert.NotEqual(255, pac8014W.FirmwareVer_L1(0));
        Assert.NotEqual(255, pac8014W.FirmwareVer_L2(1));
        // 255 is what the firmware query returns for the empty slot.
        Assert.Equal(255, pac8014W.FirmwareVer_L1(2));
        Assert.Equal(0, pac8014W.SingleEndJumper(0));
        Assert.Equal(1, pac8014W.SingleEndJumper(1));

        pac8014W.ReadGainOffset(0, 3, ref gainValue, ref offsetValue);
        Assert.InRange(gainValue, 32000, 33500);
        // Resetting the value means the second assertion cannot pass on the first call's result.
        gainValue = 0;
        pac8014W.Read_mA_GainOffset(1, 15, ref gainValue, ref offsetValue);
        Assert.InRange(gainValue, 32000, 33500);
    }

    [Fact]
    public void Single_readings_give_the_inputs_in_every_range_and_refuse_bad_arguments()
    {
        short hVal = 0;
        float fVal = 0;

        Assert.Equal(0, pac8014W.ReadAIHex(0, 0, 0, ref hVal));
        // 8192 is 2.5 / 10 × 32768, the same scale as the codes in the program tests.
        Assert.Equal(8192, hVal);
        Assert.Equal(0, pac8014W.ReadAI(0, 0, 0, ref fVal));
        Assert.Equal(2.5, fVal, 3);
        pac8014W.ReadAI(0, 1, 2, ref fVal);
        Assert.Equal(-1.2, fVal, 3);
        pac8014W.ReadAI(0, 2, 4, ref fVal);
        Assert.Equal(12, fVal, 3);
        pac8014W.ReadAI(1, 15, 3, ref fVal);
        Assert.Equal(0.6, fVal, 3);

        // Slot 0 refuses channel 8, while single-ended slot 1 reads channel 15 above.
        Assert.Equal((short)ErrorCode.CHANNEL_ERROR, pac8014W.ReadAI(0, 8, 0, ref fVal));
        Assert.Equal((short)ErrorCode.SLOT_ERROR, pac8014W.ReadAI(9, 0, 0, ref fVal));
        Assert.Equal((short)ErrorCode.ID_ERROR, pac8014W.ReadAIHex(2, 0, 0, ref hVal));
        // Gains 0 to 4 are accepted above; 5 is refused.
        Assert.Equal((short)ErrorCode.GAIN_ERROR, pac8014W.ReadAIHex(0, 0, 5, ref hVal));
    }

    [Fact]
    public void A_scan_fills_the_FIFO_at_its_rate_and_block_mode_waits_for_more_than_4096()
    {
        short[] hexData = new short[6000];
        short count = 0;
        int blockCount = 0;

        Assert.Equal(1000, RealRate(1000, Ch01, Gain00));
        Stopwatch watch = Stopwatch.StartNew();
        Assert.Equal(0, pac8014W.StartMagicScan(0));
        // At 1000 scans per second with two channels, 500 ms gives about 1000 codes. The upper
        // bound allows two codes per elapsed millisecond plus one scan.
        Thread.Sleep(500);
        long beforeRead = watch.ElapsedMilliseconds;
        Assert.Equal(0, pac8014W.ReadFIFO(0, hexData, 4096, ref count));
        // ReadFIFO returns at once with whatever is there instead of waiting.
        Assert.True(watch.ElapsedMilliseconds - beforeRead < 500);
        Assert.InRange(count, 2 * 499, 2 * (watch.ElapsedMilliseconds + 1));
        pac8014W.StopMagicScan(0);
        // The first read after the stop drains the rest; only the next one finds the FIFO empty.
        pac8014W.ReadFIFO(0, hexData, 4096, ref count);
        Assert.Equal((short)ErrorCode.FIFO_EMPTY, pac8014W.ReadFIFO(0, hexData, 4096, ref count));

        Assert.Equal(20000, RealRate(20000, Ch01, Gain00));
        pac8014W.StartMagicScan(0);
        // Block mode waits until all 6000 codes have arrived. At 20000 scans of two codes each per
        // second, that takes about 150 ms.
        Assert.Equal(0, pac8014W.ReadFIFO_BlockMode(0, hexData, 6000, ref blockCount));
        Assert.Equal(6000, blockCount);
        Assert.Equal(0, pac8014W.SetFIFOLimitLevel(0, 1024));
        Assert.Equal((short)ErrorCode.SLOT_ERROR, pac8014W.SetFIFOLimitLevel(9, 1024));
    }

    [Fact]
    public void A_full_FIFO_latches_until_UnLockFIFO_or_ClearFIFO()
    {
        short[] hexData = new short[4096];
        short count = 0;

        // At 100000 scans per second, about 20000 codes arrive in 100 ms, far more than one
        // 4096-code read takes, so the FIFO fills.
        RealRate(100000, Ch01, Gain00);
        pac8014W.StartMagicScan(0);
        Thread.Sleep(100);
        Assert.Equal((short)ErrorCode.FIFO_LATCHED, pac8014W.ReadFIFO(0, hexData, 4096, ref count));
        // A latched FIFO gives no codes at all.
        Assert.Equal(0, count);

        pac8014W.StopMagicScan(0);
        pac8014W.UnLockFIFO(0);
        Assert.Equal(0, pac8014W.ReadFIFO(0, hexData, 4096, ref count));
        Assert.Equal(4096, count);

        pac8014W.StartMagicScan(0);
        Thread.Sleep(100);
        Assert.Equal((short)ErrorCode.FIFO_LATCHED, pac8014W.ReadFIFO(0, hexData, 4096, ref count));
        pac8014W.StopMagicScan(0);
        pac8014W.ClearFIFO(0);
        // ClearFIFO releases the latch and also discards the codes that UnLockFIFO would have
        // kept.
        Assert.Equal((short)ErrorCode.FIFO_EMPTY, pac8014W.ReadFIFO(0, hexData, 4096, ref count));
    }

    [Fact]
    public void Calibrated_FIFO_codes_equal_the_single_readings()
    {
        short[] hexData = new short[3];
        short count = 0, hVal = 0, calibratedHex = 0;
        float fVal = 0, calibrated = 0;

        // Codes arrive in channel order, so the first three are channels 0 and 1 at gain 0 and
        // channel 2 at gain 4.
        RealRate(1000, new short[] { 0, 1, 2 }, new short[] { 0, 0, 4 });
        pac8014W.StartMagicScan(0);
        Thread.Sleep(50);
        pac8014W.ReadFIFO(0, hexData, 3, ref count);

        pac8014W.CalibrateDataHex(0, 0, hexData[0], ref calibratedHex);
        // Matches ReadAIHex on the same input.
        Assert.Equal(8192, calibratedHex);
        pac8014W.ReadAI(0, 1, 0, ref fVal);
        pac8014W.CalibrateData(0, 0, hexData[1], ref calibrated);
        Assert.Equal(fVal, calibrated);

        pac8014W.ReadAIHex(0, 2, 4, ref hVal);
        pac8014W.Calibrate_CH_mA_Hex(0, 2, hexData[2], ref calibratedHex);
        Assert.Equal(hVal, calibratedHex);
        pac8014W.Calibrate_CH_mA(0, 2, hexData[2], ref calibrated);
        Assert.Equal(12, calibrated, 3);
    }

    [Fact]
    public void The_interrupt_handler_is_called_with_the_slot_and_reads_the_trigger_level()
    {
        // The handler writes these fields, and the test reads them after uninstalling it.
        int calls = 0, slotSeen = -1;
        short countSeen = 0;

        RealRate(1000, Ch01, Gain00);
        // The handler is not kept by the caller: the library must hold it through a collection.
        Assert.Equal(0, pac8014W.InstallMagicScanISR(0, delegate(int slot)
        {
            short[] hexData = new short[100];
            pac8014W.ReadFIFOInISR((short)slot, hexData, 100, ref countSeen);
            slotSeen = slot;
            pac8014W.ClearInt((short)slot);
            // The increment is atomic because the handler may run on a thread other than the
            // test's.
            Interlocked.Increment(ref calls);
        }, 100));
        GC.Collect();
        GC.WaitForPendingFinalizers();
        pac8014W.StartMagicScan(0);
        // Waits up to 5 s for two interrupts. The count is asserted after uninstalling, so the
        // handler cannot change the fields while they are checked.
        SpinWait.SpinUntil(() => calls >= 2, 5000);
        Assert.Equal(0, pac8014W.UnInstallMagicScanISR(0));

        Assert.True(calls >= 2);
        Assert.Equal(0, slotSeen);
        // Each call reads as many codes as the trigger level of 100 given at install.
        Assert.Equal(100, countSeen);
    }

    [Fact]
    public void One_channel_reads_its_background_average()
    {
        short hval = 0;
        float fval = 0;

        Assert.Equal(0, pac8014W.Start_Average_INT(1, 1, 1000, 0));
        Assert.Equal(0, pac8014W.ReadAIHex_Average_INT(1, 15, ref hval));
        Assert.Equal(3932, hval);
        Assert.Equal(0, pac8014W.ReadAI_Average_INT(1, 15, ref fval));
        Assert.Equal(0.6, fval, 3);
        Assert.Equal(0, pac8014W.Stop_Average_INT(1));
    }
}
