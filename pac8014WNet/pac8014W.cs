using System;
using System.Collections.Generic;
using System.Text;

namespace pac8014WNet
{
    /// <summary>
    /// The error code
    /// </summary>
    public enum ErrorCode
    {
        /// <summary>
        /// No error
        /// </summary>
        NoError = 0,
        /// <summary>
        /// Module ID error
        /// </summary>
        ID_ERROR = -1,
        /// <summary>
        /// The slot number is out of range
        /// </summary>
        SLOT_ERROR = -2,
        /// <summary>
        /// The analog input channel number is out of range
        /// </summary>
        CHANNEL_ERROR = -3,
        /// <summary>
        /// Gain is out of range
        /// </summary>
        GAIN_ERROR = -4,
        /// <summary>
        /// FIFO is empty
        /// </summary>
        FIFO_EMPTY = -5,
        /// <summary>
        /// FIFO is latched
        /// </summary>
        FIFO_LATCHED = -6,
        /// <summary>
        /// FIFO is overflow
        /// </summary>
        FIFO_OVERFLOW = -7,
        /// <summary>
        /// FIFO is not ready to receive the entered data
        /// </summary>
        TX_NOTREADY = -8,
        /// <summary>
        /// The maximum FIFO size of PAC-8014-W
        /// </summary>
        MAX_FIFO = 4096
    }
    /// <summary>
    /// The functions used to control PAC-8014-W
    /// </summary>
    public class pac8014W
    {
        /// <summary>
        /// Get Library version
        /// </summary>
        /// <returns>The library version</returns> 
        public static short LibVersion()
        {
            // Every entry point below is loaded from pac_i8014W.dll the first time it is called.
            // If the DLL is missing, that first call throws DllNotFoundException rather than
            // returning an ErrorCode.
            return NativeMethods.pac_i8014W_GetLibVersion();
        }
        /// <summary>
        /// Get Library built date
        /// </summary>
        /// <returns>The library built date</returns>  
        public static string LibDate()
        {
            // The native call gets no length argument, so this 32-byte buffer is the only bound on
            // what it may write. Shrinking the buffer lets the native side write past the end of
            // the managed array.
            byte[] libDate = new byte[32];
            NativeMethods.pac_i8014W_GetLibDate(libDate);
            return AscArr2Str(libDate);
        }		
        /// <summary>
        /// Initialize the device
        /// </summary>
        /// <param name="slot">The slot number of PAC-8014-W is plugged</param>
        /// <returns>0 is correct, otherwise is error code which is defined in ErrorCode</returns>
        /// <seealso cref="ErrorCode">ErrorCode</seealso>
        public static short Init(short slot)
        {
            // Returns a raw short. Compare it with the ErrorCode values, where 0 means success and
            // negative values are failures.
            return NativeMethods.pac_i8014W_Init(slot);
        }
        /// <summary>
        /// Get the firmware major version
        /// </summary>
        /// <param name="slot">The slot number of PAC-8014-W is plugged</param>
        /// <returns>The firmware major version, 255 is fail</returns>
        public static short FirmwareVer_L1(short slot)
        {
            // Failure is reported as 255, not as an ErrorCode value.
            return NativeMethods.pac_i8014W_GetFirmwareVer_L1(slot);
        }
        /// <summary>
        /// Get the firmware minor version
        /// </summary>
        /// <param name="slot">The slot number of PAC-8014-W is plugged</param>
        /// <returns>The firmware minor version, 255 is fail</returns>
        public static short FirmwareVer_L2(short slot)
        {
            return NativeMethods.pac_i8014W_GetFirmwareVer_L2(slot);
        }
        /// <summary>
        /// Get the jumper status of PAC-8014-W
        /// </summary>
        /// <param name="slot">The slot number of PAC-8014-W is plugged</param>
        /// <returns>0:Differential mode is enable
        /// <para>1:Single-end mode is enable</para></returns>
        public static short SingleEndJumper(short slot)
        {
            return NativeMethods.pac_i8014W_GetSingleEndJumper(slot);
        }		
        /// <summary>
        /// Read the specified gain and offset of a/d converter from the module
        /// </summary>
        /// <param name="slot">The slot number of PAC-8014-W is plugged</param>
        /// <param name="gain">The gain value</param>
        /// <param name="gainValue">The gain value (output)</param>
        /// <param name="offsetValue">The offset value (output)</param>
        public static void ReadGainOffset(short slot, short gain, ref ushort gainValue, ref short offsetValue)
        {
            // Returns no status. If slot or gain is invalid, gainValue and offsetValue keep
            // whatever values the caller passed in.
            NativeMethods.pac_i8014W_ReadGainOffset(slot, gain, ref gainValue, ref offsetValue);
        }
        /// <summary>
        /// Read the specified gain and offset of current input from the module
        /// </summary>
        /// <param name="slot">The slot number of PAC-8014-W is plugged</param>
        /// <param name="ch">The channel number</param>
        /// <param name="gainValue">The gain value (output)</param>
        /// <param name="offsetValue">The offset value (output)</param>
        public static void Read_mA_GainOffset(short slot, short ch, 
                                              ref ushort gainValue, 
                                              ref short offsetValue)
        {
            // Returns no status, so an invalid channel leaves the ref outputs as the caller set
            // them.
            NativeMethods.pac_i8014W_Read_mA_GainOffset(slot, ch, 
                                                ref gainValue, ref offsetValue);
        }
        /// <summary>
        /// Read the analog input of the specified channel
        /// </summary>
        /// <param name="slot">The slot number of PAC-8014-W is plugged</param>
        /// <param name="ch">The channel number</param>
        /// <param name="gain">The gain value</param>
        /// <param name="hVal">The raw data (output)</param>
        /// <returns>0 is correct, otherwise is error code which is defined in ErrorCode</returns>
        /// <seealso cref="ErrorCode">ErrorCode</seealso>
        public static short ReadAIHex(short slot, short ch, short gain, ref short hVal)
        {
            return NativeMethods.pac_i8014W_ReadAIHex(slot, ch, gain, ref hVal);
        }
        /// <summary>
        /// Read the analog input of the specified channel
        /// </summary>
        /// <param name="slot">The slot number of PAC-8014-W is plugged</param>
        /// <param name="ch">The channel number</param>
        /// <param name="gain">The gain value</param>
        /// <param name="fVal">The engineering unit (Volt or Amp.) (output)</param>
        /// <returns>0 is correct, otherwise is error code which is defined in ErrorCode</returns>
        /// <seealso cref="ErrorCode">ErrorCode</seealso>
        public static short ReadAI(short slot, short ch, short gain, ref float fVal)
        {
            return NativeMethods.pac_i8014W_ReadAI(slot, ch, gain, ref fVal);
        }
        /// <summary>
        /// Clear the FIFO of the PAC-8014-W
        /// <para>Note: This API will also clear the FIFO lock status
        /// and FIFO overflow status</para>
        /// </summary>
        /// <param name="slot">The slot number of PAC-8014-W is plugged</param>
        public static void ClearFIFO(short slot)
        {
            // Clearing also resets the latched and overflow states. This means a FIFO_LATCHED or
            // FIFO_OVERFLOW condition can be cleared without calling UnLockFIFO first.
            NativeMethods.pac_i8014W_ClearFIFO(slot);
        }
        /// <summary>
        /// Unlock the FIFO of the PAC-8014-W
        /// </summary>
        /// <param name="slot">The slot number of PAC-8014-W is plugged</param>
        public static void UnLockFIFO(short slot)
        {
            NativeMethods.pac_i8014W_UnLockFIFO(slot);
        }
        /// <summary>
        /// Configure the A/D scan of PAC-8014-W
        /// </summary>
        /// <param name="slot">The slot number of PAC-8014-W is plugged</param>
        /// <param name="chArr">The channel array of A/D scan</param>
        /// <param name="gainArr">The gain array of A/D scan</param>
        /// <param name="scanChCount">The total channels used in A/D scan</param>
        /// <param name="sampleRate">The sample rate. The range is from 0.25Hz to 384Hz</param>
        /// <param name="scanMode">The scanning mode. 0: single scan,1: multiple scan mode which is only valid in Sing-End mode</param>
        /// <param name="triggerSource">The trigger source. 0: internal clock, 1: External trigger(Rising edge)</param>
        /// <param name="triggerState">The scanning state after A/D scan has done. 0: return to A/D FIFO state,1: return to standby state</param>
        /// <param name="realSampleRate">The real A/D sample rate(output)</param>
        public static void ConfigMagicScan(short slot, short[] chArr,
                                           short[] gainArr, short scanChCount, 
                                           float sampleRate, short scanMode, 
                                           short triggerSource, short triggerState,
                                           ref float realSampleRate)
        {
            // All four of scanChCount, sampleRate, scanMode and triggerSource go straight to the
            // native call without checks here. This method returns nothing, so a bad configuration
            // only shows up later, in realSampleRate or in the return value of StartMagicScan.
            NativeMethods.pac_i8014W_ConfigMagicScan(slot, chArr, gainArr, scanChCount, 
                                       sampleRate, scanMode,
                                       triggerSource, triggerState, 
                                       ref realSampleRate);
        }
        /// <summary>
        /// Start the A/D scan of PAC-8014-W
        /// </summary>
        /// <param name="slot">The slot number of PAC-8014-W is plugged</param>
        /// <returns>0 is correct, otherwise is error code which is defined in ErrorCode</returns>
        /// <seealso cref="ErrorCode">ErrorCode</seealso>
        public static short StartMagicScan(short slot)
        {
            return NativeMethods.pac_i8014W_StartMagicScan(slot);
        }
        /// <summary>
        /// Stop the A/D scan of PAC-8014-W
        /// </summary>
        /// <param name="slot">The slot number of PAC-8014-W is plugged</param>
        /// <returns>0 is correct, otherwise is error code which is defined in ErrorCode</returns>
        /// <seealso cref="ErrorCode">ErrorCode</seealso>
        public static short StopMagicScan(short slot)
        {
            return NativeMethods.pac_i8014W_StopMagicScan(slot);
        }		
        /// <summary>
        /// Set the FIFO limited level which triggers the interrupt
        /// </summary>
        /// <param name="slot">The slot number of PAC-8014-W is plugged</param>
        /// <param name="level">The FIFO limited level which range is from 0 to (2048-1)</param>
        /// <returns>0 is correct, otherwise is error code which is defined in ErrorCode</returns>
        /// <seealso cref="ErrorCode">ErrorCode</seealso>
        public static short SetFIFOLimitLevel(short slot, short level)
        {
            // level is passed through without a range check. The documented range, 0 to 2047, is
            // half of the 4096-sample FIFO.
            return NativeMethods.pac_i8014W_Set_FIFO_Limit(slot, level);
        }
        /// <summary>
        /// Read the A/D data from FIFO
        /// <para>Note: The maximum FIFO size is 4096</para>
        /// </summary>
        /// <param name="slot">The slot number of PAC-8014-W is plugged</param>
        /// <param name="hexData">The raw data (output)</param>
        /// <param name="readCount">The A/D data requires to read</param>
        /// <param name="dataCountFromFIFO">The real A/D data from FIFO (output)</param>
        /// <returns>0 is correct, otherwise is error code which is defined in ErrorCode</returns>
        /// <seealso cref="ErrorCode">ErrorCode</seealso>
        public static short ReadFIFO(short slot, short[] hexData, short readCount, ref short dataCountFromFIFO)
        {
            // hexData must have room for at least readCount elements. The native side writes into
            // the array by pointer, and dataCountFromFIFO reports how many it actually filled,
            // which may be fewer than readCount.
            return NativeMethods.pac_i8014W_ReadFIFO(slot, hexData, readCount, ref dataCountFromFIFO);
        }
        /// <summary>
        /// Read the A/D data from FIFO in interrupt service routine
        /// </summary>
        /// <param name="slot">The slot number of PAC-8014-W is plugged</param>
        /// <param name="hexData">The raw data (output)</param>
        /// <param name="triggerLevel">The triggered level</param>
        /// <param name="dataCountFromFIFO">The A/D data from FIFO (output)</param>
        /// <returns>0 is correct, otherwise is error code which is defined in ErrorCode</returns>
        /// <seealso cref="ErrorCode">ErrorCode</seealso>
        public static short ReadFIFOInISR(short slot, short[] hexData, short triggerLevel, ref short dataCountFromFIFO)
        {
            // hexData must be large enough for the count that triggerLevel implies. The native
            // side gets no length for the array, only this level.
            return NativeMethods.pac_i8014W_ReadFIFO_InISR(slot, hexData, triggerLevel, ref dataCountFromFIFO);
        }
        /// <summary>
        /// Read the A/D data from FIFO in block mode
        /// </summary>
        /// <param name="slot">The slot number of PAC-8014-W is plugged</param>
        /// <param name="hexData">The raw data (output)</param>
        /// <param name="readCount">The A/D data requires reading</param>
        /// <param name="dataCountFromFIFO">The A/D data from FIFO (output)</param>
        /// <returns>0 is correct, otherwise is error code which is defined in ErrorCode</returns>
        /// <seealso cref="ErrorCode">ErrorCode</seealso>
        public static short ReadFIFO_BlockMode(short slot, short[] hexData, int readCount, ref int dataCountFromFIFO)
        {
            // readCount and dataCountFromFIFO are int here, unlike the short counts in ReadFIFO,
            // so a single block read can ask for more than 32767 samples. The array must still
            // hold readCount elements.
            return NativeMethods.pac_i8014W_ReadFIFO_BlockMode(slot, hexData, readCount, ref dataCountFromFIFO); 
        }
        /// <summary>
        /// Calibrate the A/D data to Hex which is a linear mapping result
        /// in voltage input
        /// </summary>
        /// <param name="slot">The slot number of PAC-8014-W is plugged</param>
        /// <param name="iGain">The gain value</param>
        /// <param name="dataFromFIFO">The A/D raw data from FIFO</param>
        /// <param name="calibratedAI">The calibrated A/D</param>
        public static void CalibrateDataHex(short slot, short iGain, 
                                            short dataFromFIFO, 
                                            ref short calibratedAI)
        {
            // The result goes only to calibratedAI. iGain must be the gain the sample was captured
            // with, or the correction applied will be the wrong one.
            NativeMethods.pac_i8014W_CalibrateDataHex(slot, iGain, dataFromFIFO, ref calibratedAI);
        }
        /// <summary>
        /// Calibrate the A/D data to engineering unit in voltage input
        /// </summary>
        /// <param name="slot">The slot number of PAC-8014-W is plugged</param>
        /// <param name="iGain">The gain value</param>
        /// <param name="dataFromFIFO">The A/D raw data from FIFO</param>
        /// <param name="calibratedAI">The calibrated A/D</param>
        public static void CalibrateData(short slot, short iGain, short dataFromFIFO, 
                                         ref float calibratedAI)
        {
            NativeMethods.pac_i8014W_CalibrateData(slot, iGain, dataFromFIFO, ref calibratedAI);
        }
        /// <summary>
        /// Calibrate the A/D data to Hex which is a linear mapping result
        /// in current input
        /// </summary>
        /// <param name="slot">The slot number of PAC-8014-W is plugged</param>
        /// <param name="ch">The channel number</param>
        /// <param name="dataFromFIFO">The A/D raw data from FIFO</param>
        /// <param name="calibratedAI">The calibrated A/D</param>
        public static void Calibrate_CH_mA_Hex(short slot, short ch, 
                                            short dataFromFIFO, 
                                            ref short calibratedAI)

        {
            // This path calibrates by channel, not by gain, because current-input correction is
            // read per channel, as in Read_mA_GainOffset.
            NativeMethods.pac_i8014W_Calibrate_CH_mA_Hex(slot, ch, dataFromFIFO, ref calibratedAI);
        }
        /// <summary>
        /// Calibrate the A/D data to engineering unit in current input
        /// </summary>
        /// <param name="slot">The slot number of PAC-8014-W is plugged</param>
        /// <param name="ch">The channel number</param>
        /// <param name="dataFromFIFO">The A/D raw data from FIFO</param>
        /// <param name="calibratedAI">The calibrated A/D</param>
        public static void Calibrate_CH_mA(short slot, short ch, short dataFromFIFO, 
                                         ref float calibratedAI)

        {
            NativeMethods.pac_i8014W_Calibrate_CH_mA(slot, ch, dataFromFIFO, ref calibratedAI);
        }

        /// <summary>
        /// The handler of the external interrupt, this handler has one parameter 
        /// to denote which slot of PAC-8014-W is interrupted. 
        /// </summary>
        /// <param name="slot">The slot number of PAC-8014-W is plugged</param>
        public delegate void IsrFunction(int slot);
        private static Dictionary<short, IsrFunction> isrList = new Dictionary<short, IsrFunction>();
        /// <summary>
        /// Install a external interrupt handler, the handle will be called
        /// automatically when external interrupt occurs.
        /// </summary>
        /// <param name="slot">The slot number of PAC-8014-W is plugged</param>
        /// <param name="isr">The handler of the external interrupt</param>
        /// <param name="triggerLevel">The triggered level</param>
        /// <returns>0 is correct, otherwise is error code which is defined in ErrorCode</returns>
        /// <seealso cref="ErrorCode">ErrorCode</seealso>
        public static short InstallMagicScanISR(short slot, IsrFunction isr, short triggerLevel)
        {
            // The delegate is marshalled into a native function pointer, so it is held for its slot
            // until the next install there; else the garbage collector could reclaim it and the
            // next interrupt would call into freed memory.
            isrList[slot] = isr;
            return NativeMethods.pac_i8014W_InstallMagicScanISR(slot, isr, triggerLevel);
        }
        /// <summary>
        /// Uninstall a external interrupt handler
        /// </summary>
        /// <param name="slot">The slot number of PAC-8014-W is plugged</param>
        /// <returns>0 is correct, otherwise is error code which is defined in ErrorCode</returns>
        /// <seealso cref="ErrorCode">ErrorCode</seealso>
        public static short UnInstallMagicScanISR(short slot)
        {
            return NativeMethods.pac_i8014W_UnInstallMagicScanISR(slot);
        }
        /// <summary>
        /// Clear the interrupt of PAC-8014-W
        /// </summary>
        /// <param name="slot">The slot number of PAC-8014-W is plugged</param>
        public static void ClearInt(short slot)
        {
            // Clears the card's interrupt so the next one can be raised, typically from inside the
            // handler after its FIFO read.
            NativeMethods.pac_i8014W_ClearInt(slot);
        }
        /// <summary>
        /// Convert the ASCII data to the string format
        /// </summary>
        private static string AscArr2Str(byte[] b)
        {
            // Decodes each byte as ASCII and re-encodes it as UTF-16, then keeps the text before
            // the first NUL, which ends what the native call wrote.
            return Encoding.Unicode.GetString(Encoding.Convert(Encoding.ASCII, Encoding.Unicode, b)).Split('\0')[0];
        }
        /// <summary>
        /// Convert the binary data to the string format
        /// </summary>
        public static string Arr2Str(byte[] buffer)
        {
            // Reads the buffer as UTF-16 little-endian, two bytes per character. An odd-length
            // buffer leaves its last byte as an incomplete character, and an ASCII buffer like the
            // one filled in LibDate would come out garbled here.
            UnicodeEncoding encoding = new UnicodeEncoding();
            return encoding.GetString(buffer, 0, buffer.Length);
        }

        #region new api

        /// <summary>
        /// Starts the average in interrupt sampling
        /// </summary>
        /// <param name="slot">The slot.</param>
        /// <param name="gain">The gain.</param>
        /// <param name="sample_rate">The sample_rate.</param>
        /// <param name="Average_Level">The average_ level.</param>
        public static short Start_Average_INT(short slot, short gain, float sample_rate, short Average_Level)
        {
            // Averaged readings from ReadAI_Average_INT and the other *_Average_INT reads depend
            // on this call having started first. Stop_Average_INT ends that mode.
            return NativeMethods.pac_i8014W_Start_Average_INT(slot, gain, sample_rate, Average_Level);

        }

        /// <summary>
        /// Reads A/D channel in Hex.
        /// </summary>
        /// <param name="slot">The slot.</param>
        /// <param name="ch">The channel number in 0, 1, 2, or 3 .</param>
        /// <param name="hval">When ch parameter is 0, 1, 2, or 3, return the A/D setting by hexidecimal. </param>
        public static short ReadAIHex_Average_INT(short slot, short ch, ref short hval)
        {
            return NativeMethods.pac_i8014W_ReadAIHex_Average_INT(slot, ch, ref hval);

        }

        /// <summary>
        /// Reads a/d value in Fval
        /// </summary>
        /// <param name="slot">The slot.</param>
        /// <param name="ch">The channel number in 0, 1, 2, or 3 .</param>
        /// <param name="fval">Returns the A/D setting in units of engineering such as V (for voltage) or mA (for current)</param>
        public static short ReadAI_Average_INT(short slot, short ch, ref float fval)
        {
            return NativeMethods.pac_i8014W_ReadAI_Average_INT(slot, ch, ref fval);

        }

        /// <summary>
        /// Stops the average_ INT.
        /// </summary>
        /// <param name="slot">The slot.</param>
        public static short Stop_Average_INT(short slot)
        {
            return NativeMethods.pac_i8014W_Stop_Average_INT(slot);
        }

        /// <summary>
        /// Reads all a/d channel in Hex
        /// </summary>
        /// <param name="slot">The slot.</param>
        /// <param name="hVal">The raw data of the analog inputs. The A/D data is between 0 and 0xFFFF for 16-bit A/D converter. The A/D converter sets the raw data as a two’s complement integer employ Bi-directional input type when user implements Start_Average_INT().</param>
        public static short ReadAllAIHex_Average_INT(short slot, short[] hVal)
        {
            // hVal receives one value per channel with no length passed, so it needs an element
            // for each of the card's 8 or 16 input channels; 16 fits either.
            return NativeMethods.pac_i8014W_ReadAllAIHex_Average_INT(slot, hVal);

        }

        /// <summary>
        /// Reads  A/D channel value in Fval.
        /// </summary>
        /// <param name="slot">The slot.</param>
        /// <param name="fVal">The float representation. Returns the A/D setting in units of engineering such as V (for voltage) or mA(for current).</param>
        public static short ReadAllAI_Average_INT(short slot, float[] fVal)
        {
            // fVal, like hVal above, gets one value per channel and must hold the card's 8 or 16
            // elements.
            return NativeMethods.pac_i8014W_ReadAllAI_Average_INT(slot, fVal);
        }
        #endregion
        /// <summary>
        /// The class is to call pac_i8014w.dll
        /// </summary>
        class NativeMethods //call the APIs from dll
        {
            /// <param name="slot">The slot of PAC-8014-W is plugged</param>
            /// <returns>0 is correct, otherwise is error code</returns>
            [System.Runtime.InteropServices.DllImport("pac_i8014W.dll", EntryPoint = "pac_i8014W_Init")]
            public static extern short pac_i8014W_Init(short slot);
            /// <summary>
            /// Get Library version
            /// </summary>
            /// <returns>The library version</returns>
            [System.Runtime.InteropServices.DllImport("pac_i8014W.dll",
                                                        EntryPoint = "pac_i8014W_GetLibVersion")]
            public static extern short pac_i8014W_GetLibVersion();
            /// <summary>
            /// Get Library built date
            /// </summary>
            [System.Runtime.InteropServices.DllImport("pac_i8014W.dll",
                                                        EntryPoint = "pac_i8014W_GetLibDate")]
            public static extern void pac_i8014W_GetLibDate(byte[] libDate);
            /// <summary>
            /// Get the firmware major version
            /// </summary>
            /// <param name="slot">The slot number of PAC-8014-W is plugged</param>
            /// <returns>The firmware major version, 255 is fail</returns>
            [System.Runtime.InteropServices.DllImport("pac_i8014W.dll",
                                                        EntryPoint = "pac_i8014W_GetFirmwareVer_L1")]
            public static extern short pac_i8014W_GetFirmwareVer_L1(short slot);
            /// <summary>
            /// Get the firmware minor version
            /// </summary>
            /// <param name="slot">The slot number of PAC-8014-W is plugged</param>
            /// <returns>The firmware minor version, 255 is fail</returns>
            [System.Runtime.InteropServices.DllImport("pac_i8014W.dll",
                                                        EntryPoint = "pac_i8014W_GetFirmwareVer_L2")]
            public static extern short pac_i8014W_GetFirmwareVer_L2(short slot);
            /// <summary>
            /// Get the switch status between single and differential modes
            /// </summary>
            /// <param name="slot">The slot number of PAC-8014-W is plugged</param>
            /// <returns>0:Differential mode is enable
            /// <para>1:Single-end mode is enable</para></returns>
            [System.Runtime.InteropServices.DllImport("pac_i8014W.dll",
                                                        EntryPoint = "pac_i8014W_GetSingleEndJumper")]
            public static extern short pac_i8014W_GetSingleEndJumper(short slot);
            [System.Runtime.InteropServices.DllImport("pac_i8014W.dll",
                                                        EntryPoint = "pac_i8014W_ReadGainOffset")]
            public static extern void pac_i8014W_ReadGainOffset(short slot, short gain,
                                                                ref ushort gainValue,
                                                                ref short offsetValue);
            [System.Runtime.InteropServices.DllImport("pac_i8014W.dll",
                                                        EntryPoint = "pac_i8014W_Read_mA_GainOffset")]
            public static extern void pac_i8014W_Read_mA_GainOffset(short slot, short ch,
                                                                    ref ushort gainValue,
                                                                    ref short offsetValue);
            /// <summary>
            /// Read the analog input of the specified channel
            /// </summary>
            /// <param name="slot">The slot number of PAC-8014-W is plugged</param>
            /// <param name="ch">The channel number</param>
            /// <param name="gain">The gain value</param>
            /// <param name="hVal">The raw data (output)</param>
            /// <returns>0 is correct, otherwise is error code which is defined in ErrorCode</returns>
            /// <seealso cref="ErrorCode">ErrorCode</seealso>
            [System.Runtime.InteropServices.DllImport("pac_i8014W.dll",
                                                        EntryPoint = "pac_i8014W_ReadAIHex")]
            public static extern short pac_i8014W_ReadAIHex(short slot, short ch, 
                                                            short gain, 
                                                            ref short hVal);
            /// <summary>
            /// Read the analog input of the specified channel
            /// </summary>
            /// <param name="slot">The slot number of PAC-8014-W is plugged</param>
            /// <param name="ch">The channel number</param>
            /// <param name="gain">The gain value</param>
            /// <param name="fVal">The engineering unit (Volt or Amp.) (output)</param>
            /// <returns>0 is correct, otherwise is error code which is defined in ErrorCode</returns>
            /// <seealso cref="ErrorCode">ErrorCode</seealso>
            [System.Runtime.InteropServices.DllImport("pac_i8014W.dll",
                                                        EntryPoint = "pac_i8014W_ReadAI")]
            public static extern short pac_i8014W_ReadAI(short slot, short ch,
                                                            short gain,
                                                            ref float fVal);			
            [System.Runtime.InteropServices.DllImport("pac_i8014W.dll",
                                                        EntryPoint = "pac_i8014W_ClearFIFO")]
            public static extern void pac_i8014W_ClearFIFO(short slot);
            [System.Runtime.InteropServices.DllImport("pac_i8014W.dll",
                                                        EntryPoint = "pac_i8014W_UnLockFIFO")]
            public static extern void pac_i8014W_UnLockFIFO(short slot);
            /// <summary>
            /// The arrays are passed as pointers to their first element with no length, so chArr
            /// and gainArr must each hold at least scanChCount entries. The native side reads
            /// exactly that many.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("pac_i8014W.dll",
                                                        EntryPoint = "pac_i8014W_ConfigMagicScan")]
            public static extern void pac_i8014W_ConfigMagicScan(short slot, 
                                                                short[] chArr,
                                       							short[] gainArr,
                                       							short scanChCount,
                                       							float sampleRate,
                                       							short scanMode,
                                       							short triggerSource,
                                       							short triggerState,
                                                                ref float realSampleRate);
            [System.Runtime.InteropServices.DllImport("pac_i8014W.dll",
                                                        EntryPoint = "pac_i8014W_StartMagicScan")]
            public static extern short pac_i8014W_StartMagicScan(short slot);
           [System.Runtime.InteropServices.DllImport("pac_i8014W.dll",
                                                        EntryPoint = "pac_i8014W_StopMagicScan")]
           public static extern short pac_i8014W_StopMagicScan(short slot);
            [System.Runtime.InteropServices.DllImport("pac_i8014W.dll",
                                                        EntryPoint = "pac_i8014W_Set_FIFO_Limit")]
            public static extern short pac_i8014W_Set_FIFO_Limit(short slot, short limitLevel);
            /// <summary>
            /// The int count parameters must match the native signature exactly. If they were
            /// changed to short, the argument layout would be wrong and the call would corrupt the
            /// values it receives.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("pac_i8014W.dll",
                                                        EntryPoint = "pac_i8014W_ReadFIFO_BlockMode")]
            public static extern short pac_i8014W_ReadFIFO_BlockMode(short slot,
                                                                     short[] hexData,
                                                                     int readCount,
                                                                     ref int dataCountFromFIFO);
            [System.Runtime.InteropServices.DllImport("pac_i8014W.dll",
                                                        EntryPoint = "pac_i8014W_ReadFIFO")]
            public static extern short pac_i8014W_ReadFIFO(short slot,
                                                           short[] hexData,
                                                           short readCount,
                                                           ref short dataCountFromFIFO);
            [System.Runtime.InteropServices.DllImport("pac_i8014W.dll",
                                                        EntryPoint = "pac_i8014W_ReadFIFO_InISR")]
            public static extern short pac_i8014W_ReadFIFO_InISR(short slot,
                                                           short[] hexData,
                                                           short triggerLevel,
                                                           ref short dataCountFromFIFO);
            [System.Runtime.InteropServices.DllImport("pac_i8014W.dll",
                                                        EntryPoint = "pac_i8014W_CalibrateDataHex")]
            public static extern void pac_i8014W_CalibrateDataHex(short slot, short iGain,
                                          short dataFromFIFO,
                               			  ref short calibratedAI);
            [System.Runtime.InteropServices.DllImport("pac_i8014W.dll",
                                                        EntryPoint = "pac_i8014W_CalibrateData")]
            public static extern void pac_i8014W_CalibrateData(short slot, short iGain,
                                          short dataFromFIFO, 
                               			  ref float calibratedAI);
            [System.Runtime.InteropServices.DllImport("pac_i8014W.dll",
                                                        EntryPoint = "pac_i8014W_Calibrate_CH_mA_Hex")]
            public static extern void pac_i8014W_Calibrate_CH_mA_Hex(short slot, 
                                            				  short ch,
                                          short dataFromFIFO,
                               			  ref short calibratedAI);
            [System.Runtime.InteropServices.DllImport("pac_i8014W.dll",
                                                        EntryPoint = "pac_i8014W_Calibrate_CH_mA")]
            public static extern void pac_i8014W_Calibrate_CH_mA(short slot, 
                                            			   short ch,
                                          short dataFromFIFO, 
                               			  ref float calibratedAI);
            /// <summary>
            /// IsrFunction is marshalled with the default calling convention for a delegate
            /// callback, and no UnmanagedFunctionPointer attribute overrides it. The native handler
            /// must call it with a matching convention and pass a single int.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("pac_i8014W.dll",
                                                        EntryPoint = "pac_i8014W_InstallMagicScanISR")]
            public static extern short pac_i8014W_InstallMagicScanISR(short slot, 
                                                                IsrFunction isr, 
                                                                short triggerLevel);
            [System.Runtime.InteropServices.DllImport("pac_i8014W.dll",
                                                        EntryPoint = "pac_i8014W_UnInstallMagicScanISR")]
            public static extern short pac_i8014W_UnInstallMagicScanISR(short slot);
            [System.Runtime.InteropServices.DllImport("pac_i8014W.dll",
                                                        EntryPoint = "pac_i8014W_ClearInt")]
            public static extern void pac_i8014W_ClearInt(short slot);

            #region

            /// <param name="slot">The slot.</param>
            /// <param name="gain">The gain.</param>
            /// <param name="sample_rate">The sample_rate.</param>
            /// <param name="Average_Level">The average_ level.</param>
            [System.Runtime.InteropServices.DllImport("pac_i8014W.dll", EntryPoint = "pac_i8014W_Start_Average_INT")]
            public static extern short pac_i8014W_Start_Average_INT(short slot, short gain, float sample_rate, short Average_Level);

            [System.Runtime.InteropServices.DllImport("pac_i8014W.dll", EntryPoint = "pac_i8014W_ReadAIHex_Average_INT")]
            public static extern short pac_i8014W_ReadAIHex_Average_INT(short slot, short ch,  ref short hval);

            [System.Runtime.InteropServices.DllImport("pac_i8014W.dll", EntryPoint = "pac_i8014W_ReadAI_Average_INT")]
            public static extern short pac_i8014W_ReadAI_Average_INT(short slot, short ch, ref float fval);

            [System.Runtime.InteropServices.DllImport("pac_i8014W.dll", EntryPoint = "pac_i8014W_Stop_Average_INT")]
            public static extern short pac_i8014W_Stop_Average_INT(short slot);

            /// <summary>
            /// Arrays declared as short[] and float[] without MarshalAs are pinned and passed as
            /// raw pointers, so the native side writes directly into the caller's array.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("pac_i8014W.dll", EntryPoint = "pac_i8014W_ReadAllAIHex_Average_INT")]
            public static extern short pac_i8014W_ReadAllAIHex_Average_INT(short slot, short[] hVal);

            [System.Runtime.InteropServices.DllImport("pac_i8014W.dll", EntryPoint = "pac_i8014W_ReadAllAI_Average_INT")]
            public static extern short pac_i8014W_ReadAllAI_Average_INT(short slot, float[] fVal);
            #endregion

        }
    }
}
