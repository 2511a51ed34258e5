using System;
using pac8014WNet;

namespace pac8014WNet_Example
{
    /// <summary>
    /// Example of the pac8014WNet library: finds the I-8014W cards in slots 0 to 7, prints the
    /// library and card information, reads each channel of the first card once at +/-10V and
    /// takes one short scan of its channels 0 and 1.
    /// </summary>
    static class Program
    {
        static void Main()
        {
            short slot, ch, ret, first = -1;
            float fVal = 0;

            Console.WriteLine("Library version {0}, built {1}", pac8014W.LibVersion(), pac8014W.LibDate());

            // Init answers 0 where a card is plugged
            for( slot=0 ; slot<8 ; slot++ )
            {
                if( pac8014W.Init(slot) != 0 )
                    continue;
                if( first == -1 )
                    first = slot;
                Console.WriteLine("Slot {0}: firmware {1}.{2}, {3}", slot, pac8014W.FirmwareVer_L1(slot), pac8014W.FirmwareVer_L2(slot),
                                  pac8014W.SingleEndJumper(slot) == 0 ? "differential (8 channels)" : "single-ended (16 channels)");
            }
            if( first == -1 )
            {
                Console.WriteLine("No I-8014W series module in the slot!!");
                return;
            }

            // Read each channel once, gain 0 is +/-10V
            for( ch=0 ; ch<(pac8014W.SingleEndJumper(first) == 0 ? 8 : 16) ; ch++ )
            {
                ret = pac8014W.ReadAI(first, ch, 0, ref fVal);
                Console.WriteLine("Slot {0} CH{1}: {2}", first, ch, ret == 0 ? fVal.ToString("F3") + " V" : ((ErrorCode)ret).ToString());
            }

            // One short scan: channels 0 and 1 at +/-10V, 1000 Hz, 10 scans, read in block mode
            short[] chArr = { 0, 1 };
            short[] gainArr = { 0, 0 };
            short[] hexData = new short[20];
            float realSampleRate = 0;
            int count = 0;

            pac8014W.ClearFIFO(first);
            pac8014W.ConfigMagicScan(first, chArr, gainArr, 2, 1000, 0, 0, 0, ref realSampleRate);
            ret = pac8014W.StartMagicScan(first);
            if( ret == 0 )
                ret = pac8014W.ReadFIFO_BlockMode(first, hexData, hexData.Length, ref count);
            pac8014W.StopMagicScan(first);
            Console.WriteLine("Scan at {0} Hz: {1}, {2} codes", realSampleRate, (ErrorCode)ret, count);

            // The FIFO holds raw codes; CalibrateData turns them into volts
            for( int i=0 ; i<count ; i++ )
            {
                pac8014W.CalibrateData(first, gainArr[i % 2], hexData[i], ref fVal);
                Console.WriteLine("Scan {0} CH{1}: {2:F3} V", i / 2, chArr[i % 2], fVal);
            }
        }
    }
}
