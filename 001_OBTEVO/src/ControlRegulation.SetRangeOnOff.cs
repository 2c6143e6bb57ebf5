/*
 * Turns two requests into device-specific actions for each instrument held in m_DeviceHandle:
 * selecting a channel's measurement range, and switching a channel's output or input on or off.
 * Both public methods take the shared m_DeviceLock and check that DeviceID indexes the handle
 * array. They then branch on device type (power or load), then on Series, and for some loads on
 * interface or Model. Each branch ends in either a text command passed to mDeviceWrite or a call
 * into IF_50_Api. Because the handle array and the lock are shared with the rest of the partial
 * class, every exchange here, including its fixed sleeps, is serialized with other callers that
 * hold the same lock. Both methods return -1 for a bad index, an unhandled series or flag
 * combination, or any exception; IF_50_Api results become 1 or -1, while mDeviceWrite results are
 * passed back unchanged.
 */
using System;
using System.Collections.Concurrent;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using System.Management;
using NationalInstruments;
namespace OBTEVO
{
    internal partial class ControlRegulation
    {
        // 충방전기 RANGE 설정
        public int DeviceSetRange(int DeviceID, int ch, Public.DischargeMode DischargeMode, RANGE_MODE Range)
        {
            // Returns 1 or -1 on the IF load paths and the raw mDeviceWrite result on the other
            // load paths; every power series is answered with -1, so range selection only reaches
            // load devices. Range is used as a set of flags. Most branches test single bits with a
            // mask, but the ELS61/ELS62 branch compares whole values. The surrounding try turns
            // any exception, including one thrown by IF_50_Api or the logger, into -1.
            try
            {
                // Starts as failure, so a device type or series that matches no branch below falls
                // through to the final return with -1.
                int nRet = -1;
                // Command text for the text-command branches; if it is still empty after the
                // building steps, no usable flag was set.
                string strCmd = "";

                // Held for the whole exchange, including the 50 ms sleeps, so another thread
                // calling any method that locks m_DeviceLock waits until this device has been
                // written. Returns from inside the block still release the lock, as for any lock
                // statement.
                lock (m_DeviceLock)
                {
                    // DeviceID is an index into m_DeviceHandle, valid from 0 to Length-1; with
                    // four handles, both 4 and -1 are rejected before any element is read.
                    if ((DeviceID > m_DeviceHandle.Length - 1) || (DeviceID < 0))
                    {
                        return -1;
                    }
                    // Each power series is listed but answered with -1, so no power device accepts
                    // a range command through this method. A power series not listed also ends
                    // with nRet still -1.
                    if (m_DeviceHandle[DeviceID].Type == Public.DeviceType.DEVICE_POWER)
                    {
                        if ((m_DeviceHandle[DeviceID].Series == (int)Public.DeviceModel_POWER.MODEL_PWS) ||
                            (m_DeviceHandle[DeviceID].Series == (int)Public.DeviceModel_POWER.MODEL_PPS))
                        {
                            return -1;
                        }
                        else if (m_DeviceHandle[DeviceID].Series == (int)Public.DeviceModel_POWER.MODEL_DPS)
                        {
                            return -1;
                        }
                        else if (m_DeviceHandle[DeviceID].Series == (int)Public.DeviceModel_POWER.MODEL_DIGITAL_POWER)
                        {
                            return -1;
                        }
                        else if (m_DeviceHandle[DeviceID].Series == (int)Public.DeviceModel_POWER.MODEL_DIGITAL_POWER_NEW)
                        {
                            return -1;
                        }
                        else if (
                            (m_DeviceHandle[DeviceID].Series == (int)Public.DeviceModel_POWER.MODEL_PCS2000_AC) ||
                            (m_DeviceHandle[DeviceID].Series == (int)Public.DeviceModel_POWER.MODEL_PCS2000_AC_3PHASE))
                        {
                            return -1;
                        }
                        else if ((m_DeviceHandle[DeviceID].Series == (int)Public.DeviceModel_POWER.MODEL_PCS4000_DC))
                        {
                            return -1;
                        }
                        else if (m_DeviceHandle[DeviceID].Series == (int)Public.DeviceModel_POWER.MODEL_AC_DC)
                        {
                            return -1;
                        }
                        else if (m_DeviceHandle[DeviceID].Series == (int)Public.DeviceModel_POWER.MODEL_PIXIE)
                        {
                            return -1;
                        }
                        else if (m_DeviceHandle[DeviceID].Series == (int)Public.DeviceModel_POWER.MODEL_FINEZE)
                        {
                            return -1;
                        }
                    }
                    else if (m_DeviceHandle[DeviceID].Type == Public.DeviceType.DEVICE_LOAD)
                    {
                        // The IF series is driven through IF_50_Api rather than text commands. The
                        // library receives the handle's own DeviceID field, not the array index
                        // passed to this method.
                        if (m_DeviceHandle[DeviceID].Series == (int)Public.DeviceModel_LOAD.MODEL_IF)
                        {
                            // GP-IB, USB and RS232C send the same mode codes below; LAN is
                            // answered with -1 without a library call.
                            if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.GP_IB)
                            {
                                // The Short bit is tested first, so it wins over any current or
                                // voltage flags and over DischargeMode: Short | CurrentH still
                                // sends code 11.
                                if ((Range & RANGE_MODE.Short) == RANGE_MODE.Short)
                                {
                                    // Every LW_SetLoadMode call in this method passes 1 before the
                                    // channel and 0 after the code; only ch and the code vary
                                    // between calls.
                                    nRet = IF_50_Api.LW_SetLoadMode(m_DeviceHandle[DeviceID].DeviceID, 1, ch, 11, 0);
                                }
                                else
                                {
                                    // For CC, CR and CV the code depends only on the current bit.
                                    // The L test comes first, so CC with CurrentL | CurrentH sends
                                    // 2, the same as CurrentL alone, and CurrentH alone sends 1.
                                    if (DischargeMode == Public.DischargeMode.DischargeCC)
                                    {
                                        if ((Range & RANGE_MODE.CurrentL) == RANGE_MODE.CurrentL)
                                        {
                                            nRet = IF_50_Api.LW_SetLoadMode(m_DeviceHandle[DeviceID].DeviceID, 1, ch, 2, 0);
                                        }
                                        else if ((Range & RANGE_MODE.CurrentH) == RANGE_MODE.CurrentH)
                                        {
                                            nRet = IF_50_Api.LW_SetLoadMode(m_DeviceHandle[DeviceID].DeviceID, 1, ch, 1, 0);
                                        }
                                        else
                                        {
                                            // A mode with neither current bit returns -1 at once,
                                            // which skips both the pause and the log line below.
                                            return -1;
                                        }
                                    }
                                    else if (DischargeMode == Public.DischargeMode.DischargeCR)
                                    {
                                        // CR uses 4 for CurrentL and 3 for CurrentH, two above the
                                        // CC pair.
                                        if ((Range & RANGE_MODE.CurrentL) == RANGE_MODE.CurrentL)
                                        {
                                            nRet = IF_50_Api.LW_SetLoadMode(m_DeviceHandle[DeviceID].DeviceID, 1, ch, 4, 0);
                                        }
                                        else if ((Range & RANGE_MODE.CurrentH) == RANGE_MODE.CurrentH)
                                        {
                                            nRet = IF_50_Api.LW_SetLoadMode(m_DeviceHandle[DeviceID].DeviceID, 1, ch, 3, 0);
                                        }
                                        else
                                        {
                                            return -1;
                                        }
                                    }
                                    else if (DischargeMode == Public.DischargeMode.DischargeCV)
                                    {
                                        // CV follows the same pattern with 6 for CurrentL and 5
                                        // for CurrentH.
                                        if ((Range & RANGE_MODE.CurrentL) == RANGE_MODE.CurrentL)
                                        {
                                            nRet = IF_50_Api.LW_SetLoadMode(m_DeviceHandle[DeviceID].DeviceID, 1, ch, 6, 0);
                                        }
                                        else if ((Range & RANGE_MODE.CurrentH) == RANGE_MODE.CurrentH)
                                        {
                                            nRet = IF_50_Api.LW_SetLoadMode(m_DeviceHandle[DeviceID].DeviceID, 1, ch, 5, 0);
                                        }
                                        else
                                        {
                                            return -1;
                                        }

                                    }
                                    else if (DischargeMode == Public.DischargeMode.DischargeCP)
                                    {
                                        // CP needs one current and one voltage flag together. The
                                        // four pairs map to codes 7 to 10 in the order tested:
                                        // CurrentH | VoltageL gives 7, and CurrentL | VoltageH
                                        // gives 10. A current bit without a voltage bit matches
                                        // none of them and returns -1.
                                        if ((Range & (RANGE_MODE.CurrentH | RANGE_MODE.VoltageL)) == (RANGE_MODE.CurrentH | RANGE_MODE.VoltageL))
                                        {
                                            nRet = IF_50_Api.LW_SetLoadMode(m_DeviceHandle[DeviceID].DeviceID, 1, ch, 7, 0);
                                        }
                                        else if ((Range & (RANGE_MODE.CurrentH | RANGE_MODE.VoltageH)) == (RANGE_MODE.CurrentH | RANGE_MODE.VoltageH))
                                        {
                                            nRet = IF_50_Api.LW_SetLoadMode(m_DeviceHandle[DeviceID].DeviceID, 1, ch, 8, 0);
                                        }
                                        else if ((Range & (RANGE_MODE.CurrentL | RANGE_MODE.VoltageL)) == (RANGE_MODE.CurrentL | RANGE_MODE.VoltageL))
                                        {
                                            nRet = IF_50_Api.LW_SetLoadMode(m_DeviceHandle[DeviceID].DeviceID, 1, ch, 9, 0);
                                        }
                                        else if ((Range & (RANGE_MODE.CurrentL | RANGE_MODE.VoltageH)) == (RANGE_MODE.CurrentL | RANGE_MODE.VoltageH))
                                        {
                                            nRet = IF_50_Api.LW_SetLoadMode(m_DeviceHandle[DeviceID].DeviceID, 1, ch, 10, 0);
                                        }
                                        else
                                        {
                                            return -1;
                                        }

                                    }
                                }
                                // This pause runs on every path that gets here, including a
                                // DischargeMode such as DischargeCVCC that matched no case and
                                // left nRet at -1.
                                Thread.Sleep(50);

                                // IF_50_Api reports success as 0, which is turned into 1 so that
                                // callers see the same 1/-1 convention as on the IF paths of
                                // DeviceSetOnOff.
                                if (nRet == 0)
                                {
                                    nRet = 1;
                                }
                                else
                                {
                                    nRet = -1;
                                }
                            }
                            else if ((m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.USB) ||
                                (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.RS232C))
                            {
                                // Decodes Range and DischargeMode exactly as the GP-IB branch
                                // does, with the same codes, so the two tables must be kept in
                                // step when either one changes.
                                if ((Range & RANGE_MODE.Short) == RANGE_MODE.Short)
                                {
                                    nRet = IF_50_Api.LW_SetLoadMode(m_DeviceHandle[DeviceID].DeviceID, 1, ch, 11, 0);
                                }
                                else
                                {
                                    if (DischargeMode == Public.DischargeMode.DischargeCC)
                                    {
                                        if ((Range & RANGE_MODE.CurrentL) == RANGE_MODE.CurrentL)
                                        {
                                            nRet = IF_50_Api.LW_SetLoadMode(m_DeviceHandle[DeviceID].DeviceID, 1, ch, 2, 0);
                                        }
                                        else if ((Range & RANGE_MODE.CurrentH) == RANGE_MODE.CurrentH)
                                        {
                                            nRet = IF_50_Api.LW_SetLoadMode(m_DeviceHandle[DeviceID].DeviceID, 1, ch, 1, 0);
                                        }
                                        else
                                        {
                                            return -1;
                                        }
                                    }
                                    else if (DischargeMode == Public.DischargeMode.DischargeCR)
                                    {
                                        if ((Range & RANGE_MODE.CurrentL) == RANGE_MODE.CurrentL)
                                        {
                                            nRet = IF_50_Api.LW_SetLoadMode(m_DeviceHandle[DeviceID].DeviceID, 1, ch, 4, 0);
                                        }
                                        else if ((Range & RANGE_MODE.CurrentH) == RANGE_MODE.CurrentH)
                                        {
                                            nRet = IF_50_Api.LW_SetLoadMode(m_DeviceHandle[DeviceID].DeviceID, 1, ch, 3, 0);
                                        }
                                        else
                                        {
                                            return -1;
                                        }
                                    }
                                    else if (DischargeMode == Public.DischargeMode.DischargeCV)
                                    {
                                        if ((Range & RANGE_MODE.CurrentL) == RANGE_MODE.CurrentL)
                                        {
                                            nRet = IF_50_Api.LW_SetLoadMode(m_DeviceHandle[DeviceID].DeviceID, 1, ch, 6, 0);
                                        }
                                        else if ((Range & RANGE_MODE.CurrentH) == RANGE_MODE.CurrentH)
                                        {
                                            nRet = IF_50_Api.LW_SetLoadMode(m_DeviceHandle[DeviceID].DeviceID, 1, ch, 5, 0);
                                        }
                                        else
                                        {
                                            return -1;
                                        }

                                    }
                                    else if (DischargeMode == Public.DischargeMode.DischargeCP)
                                    {
                                        if ((Range & (RANGE_MODE.CurrentH | RANGE_MODE.VoltageL)) == (RANGE_MODE.CurrentH | RANGE_MODE.VoltageL))
                                        {
                                            nRet = IF_50_Api.LW_SetLoadMode(m_DeviceHandle[DeviceID].DeviceID, 1, ch, 7, 0);
                                        }
                                        else if ((Range & (RANGE_MODE.CurrentH | RANGE_MODE.VoltageH)) == (RANGE_MODE.CurrentH | RANGE_MODE.VoltageH))
                                        {
                                            nRet = IF_50_Api.LW_SetLoadMode(m_DeviceHandle[DeviceID].DeviceID, 1, ch, 8, 0);
                                        }
                                        else if ((Range & (RANGE_MODE.CurrentL | RANGE_MODE.VoltageL)) == (RANGE_MODE.CurrentL | RANGE_MODE.VoltageL))
                                        {
                                            nRet = IF_50_Api.LW_SetLoadMode(m_DeviceHandle[DeviceID].DeviceID, 1, ch, 9, 0);
                                        }
                                        else if ((Range & (RANGE_MODE.CurrentL | RANGE_MODE.VoltageH)) == (RANGE_MODE.CurrentL | RANGE_MODE.VoltageH))
                                        {
                                            nRet = IF_50_Api.LW_SetLoadMode(m_DeviceHandle[DeviceID].DeviceID, 1, ch, 10, 0);
                                        }
                                        else
                                        {
                                            return -1;
                                        }

                                    }
                                }
                                // Same 50 ms pause and the same mapping of 0 to 1 and anything
                                // else to -1 as on the GP-IB path.
                                Thread.Sleep(50);

                                if (nRet == 0)
                                {
                                    nRet = 1;
                                }
                                else
                                {
                                    nRet = -1;
                                }
                            }
                            else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.LAN)
                            {
                                // The IF series is not served over LAN: the result is -1, but the
                                // log line below is still written.
                                nRet = -1;
                            }
                            // Logged for every IF interface, whether the call succeeded or not;
                            // the early returns for unmatched flags skip it. The entry records the
                            // channel, the mode and Range by their enum names.
                            mWriteLog("Write Device", "Device\tID:" + DeviceID.ToString() + " Device Type:" + m_DeviceHandle[DeviceID].Type.ToString() +
                            " Series:" + m_DeviceHandle[DeviceID].Series.ToString() +
                            " Model:" + m_DeviceHandle[DeviceID].Model.ToString() +
                            " Data:LMODE " + ch.ToString() + "," + DischargeMode.ToString() + "," + Range.ToString());
                        }
                        else if (
                            (m_DeviceHandle[DeviceID].Series == (int)Public.DeviceModel_LOAD.MODEL_ELECTRONIC_2005_IT8500) //전자부하
                            )
                        {
                            // The current range is taken from the first set bit in the order L, M,
                            // H, so CurrentL | CurrentH selects L.
                            if ((Range & RANGE_MODE.CurrentL) == RANGE_MODE.CurrentL)
                            {
                                strCmd = "CURR:RANG L";
                            }
                            else if ((Range & RANGE_MODE.CurrentM) == RANGE_MODE.CurrentM)
                            {
                                strCmd = "CURR:RANG M";
                            }
                            else if ((Range & RANGE_MODE.CurrentH) == RANGE_MODE.CurrentH)
                            {
                                strCmd = "CURR:RANG H";
                            }

                            // A voltage part is joined with ';' only when a current part exists:
                            // CurrentH | VoltageL gives "CURR:RANG H;VOLT:RANG L", while VoltageH
                            // alone gives "VOLT:RANG H". VoltageM has no case here, so VoltageM
                            // alone produces no text.
                            if ((Range & RANGE_MODE.VoltageL) == RANGE_MODE.VoltageL)
                            {
                                if (strCmd != "")
                                {
                                    strCmd += ";";
                                }
                                strCmd += "VOLT:RANG L";
                            }
                            else if ((Range & RANGE_MODE.VoltageH) == RANGE_MODE.VoltageH)
                            {
                                if (strCmd != "")
                                {
                                    strCmd += ";";
                                }
                                strCmd += "VOLT:RANG H";
                            }

                            // No recognised current or voltage bit leaves the string empty, and -1
                            // is returned without writing.
                            if (strCmd == "")
                            {
                                return -1;
                            }
                            // The write result is returned as it stands, without the 0-to-1
                            // mapping used for the IF series.
                            nRet = mDeviceWrite(DeviceID, strCmd);
                        }
                        else if (
                           (m_DeviceHandle[DeviceID].Series == (int)Public.DeviceModel_LOAD.MODEL_ELECTRONIC_2042_ELS91) //전자부하
                           )
                        {
                            // ELS91 uses its own keywords, again with L checked before M and M
                            // before H.
                            if ((Range & RANGE_MODE.CurrentL) == RANGE_MODE.CurrentL)
                            {
                                strCmd = "CRAN LOW";
                            }
                            else if ((Range & RANGE_MODE.CurrentM) == RANGE_MODE.CurrentM)
                            {
                                strCmd = "CRAN MIDD";
                            }
                            else if ((Range & RANGE_MODE.CurrentH) == RANGE_MODE.CurrentH)
                            {
                                strCmd = "CRAN HIGH";
                            }

                            // The voltage part carries a leading ':', so CurrentL | VoltageH
                            // becomes "CRAN LOW;:VRAN HIGH", and VoltageL alone becomes ":VRAN
                            // LOW".
                            if ((Range & RANGE_MODE.VoltageL) == RANGE_MODE.VoltageL)
                            {
                                if (strCmd != "")
                                {
                                    strCmd += ";";
                                }
                                strCmd += ":VRAN LOW";
                            }
                            else if ((Range & RANGE_MODE.VoltageH) == RANGE_MODE.VoltageH)
                            {
                                if (strCmd != "")
                                {
                                    strCmd += ";";
                                }
                                strCmd += ":VRAN HIGH";
                            }

                            // Empty means no current or voltage bit was recognised; -1 is returned
                            // without writing.
                            if (strCmd == "")
                            {
                                return -1;
                            }

                            // Returned unchanged as the method's result, as for IT8500.
                            nRet = mDeviceWrite(DeviceID, strCmd);
                        }
                        else if ((m_DeviceHandle[DeviceID].Series == (int)Public.DeviceModel_LOAD.MODEL_ELECTRONIC_2042_ELS61) ||
                            (m_DeviceHandle[DeviceID].Series == (int)Public.DeviceModel_LOAD.MODEL_ELECTRONIC_2042_ELS62))
                        {
                            // This branch compares whole values, so only a Range of exactly Short
                            // selects the short command. Short combined with any other flag goes
                            // on to the mode switch below, unlike the IF branch, which tests the
                            // Short bit.
                            if (Range == RANGE_MODE.Short)
                            {
                                strCmd = ":load:short on";
                            }
                            else
                            {
                                // The first switch picks the mode prefix, and CV and CVCC share
                                // ":mode cv". A DischargeMode that is not listed leaves the prefix
                                // empty, and the suffix below is then added to nothing.
                                switch (DischargeMode)
                                {
                                    case Public.DischargeMode.DischargeCC:
                                        strCmd = ":mode cc";
                                        break;
                                    case Public.DischargeMode.DischargeCP:
                                        strCmd = ":mode cp";
                                        break;
                                    case Public.DischargeMode.DischargeCR:
                                        strCmd = ":mode cr";
                                        break;
                                    case Public.DischargeMode.DischargeCV:
                                    case Public.DischargeMode.DischargeCVCC:
                                        strCmd = ":mode cv";
                                        break;
                                }
                                // The second switch adds the range letter and, for
                                // current-plus-voltage values, a "volt:ime" setting. The letter
                                // follows the voltage flag when one is present, M counts as l, and
                                // the ime value is 1 only with CurrentH. For example, CC with
                                // CurrentH | VoltageL gives ":mode ccl;:volt:ime 1", and CV with
                                // CurrentL | VoltageH gives ":mode cvh;:volt:ime 0".
                                switch (Range)
                                {
                                    case RANGE_MODE.CurrentH:
                                    case RANGE_MODE.VoltageH:
                                        strCmd += "h";
                                        break;
                                    case RANGE_MODE.CurrentL:
                                    case RANGE_MODE.CurrentM:
                                    case RANGE_MODE.VoltageL:
                                    case RANGE_MODE.VoltageM:
                                        strCmd += "l";
                                        break;
                                    case RANGE_MODE.CurrentH | RANGE_MODE.VoltageL:
                                    case RANGE_MODE.CurrentH | RANGE_MODE.VoltageM:
                                        strCmd += "l;:volt:ime 1";
                                        break;
                                    case RANGE_MODE.CurrentH | RANGE_MODE.VoltageH:
                                        strCmd += "h;:volt:ime 1";
                                        break;
                                    case RANGE_MODE.CurrentL | RANGE_MODE.VoltageH:
                                    case RANGE_MODE.CurrentM | RANGE_MODE.VoltageH:
                                        strCmd += "h;:volt:ime 0";
                                        break;
                                    case RANGE_MODE.CurrentL | RANGE_MODE.VoltageL:
                                    case RANGE_MODE.CurrentM | RANGE_MODE.VoltageL:
                                    case RANGE_MODE.CurrentL | RANGE_MODE.VoltageM:
                                    case RANGE_MODE.CurrentM | RANGE_MODE.VoltageM:
                                        strCmd += "l;:volt:ime 0";
                                        break;
                                    // The combinations from here down break without adding text,
                                    // and so does any value not listed, leaving the bare prefix:
                                    // CC with CurrentL | CurrentM sends just ":mode cc".
                                    case RANGE_MODE.CurrentL | RANGE_MODE.CurrentM:
                                        break;
                                    case RANGE_MODE.CurrentL | RANGE_MODE.CurrentH:
                                        break;
                                    case RANGE_MODE.CurrentM | RANGE_MODE.CurrentH:
                                        break;
                                    case RANGE_MODE.CurrentL | RANGE_MODE.CurrentM | RANGE_MODE.CurrentH:
                                        break;
                                    case RANGE_MODE.CurrentL | RANGE_MODE.CurrentM | RANGE_MODE.VoltageL:
                                        break;
                                    case RANGE_MODE.CurrentL | RANGE_MODE.CurrentH | RANGE_MODE.VoltageL:
                                        break;
                                    case RANGE_MODE.CurrentM | RANGE_MODE.CurrentH | RANGE_MODE.VoltageL:
                                        break;
                                    case RANGE_MODE.CurrentL | RANGE_MODE.CurrentM | RANGE_MODE.CurrentH | RANGE_MODE.VoltageL:
                                        break;
                                    case RANGE_MODE.CurrentL | RANGE_MODE.CurrentM | RANGE_MODE.VoltageM:
                                        break;
                                    case RANGE_MODE.CurrentL | RANGE_MODE.CurrentM | RANGE_MODE.VoltageH:
                                        break;
                                }
                            }

                            // Whatever text the two switches produced is written, and the write
                            // result becomes the method's result unchanged.
                            nRet = mDeviceWrite(DeviceID, strCmd);
                        }
                    }
                }

                // Reached by every branch that did not return early; unmatched types and series
                // still hold the initial -1.
                return nRet;
            }
            catch
            {
                // Any exception inside the try, including one thrown while the lock was held, ends
                // here; the lock statement has already released the lock by then.
                return -1;
            }
        }
        // 충방전기 On/Off
        public int DeviceSetOnOff(int DeviceID, int ch, int Status)
        {
            // Status 0 switches off and 1 switches on. Any other Status matches no command and
            // yields -1 on every branch except ELS61/ELS62. ch is used only where a device
            // addresses channels: DPS and AC_DC with several channels, the IF loads and
            // ELS61/ELS62. Returns follow DeviceSetRange: 1 or -1 for IF_50_Api paths, the
            // mDeviceWrite result otherwise, and -1 on exception.
            try
            {
                int nRet = -1;
                string strCmd = "";

                // Same lock as DeviceSetRange, so an on/off request and a range request never run
                // at the same time, whichever devices they target.
                lock (m_DeviceLock)
                {
                    // Same index bound as in DeviceSetRange: 0 to Length-1, checked before any
                    // handle is read.
                    if ((DeviceID > m_DeviceHandle.Length - 1) || (DeviceID < 0))
                    {
                        return -1;
                    }
                    if (m_DeviceHandle[DeviceID].Type == Public.DeviceType.DEVICE_POWER)
                    {
                        // PWS and PPS choose their text by interface: RS232C uses "OUT 0" or "OUT
                        // 1", and GP-IB uses "OUTP:STATE OFF" or "ON". Any other interface leaves
                        // the string empty and returns -1.
                        if ((m_DeviceHandle[DeviceID].Series == (int)Public.DeviceModel_POWER.MODEL_PWS) ||
                            (m_DeviceHandle[DeviceID].Series == (int)Public.DeviceModel_POWER.MODEL_PPS))
                        {
                            if (Status == 0)
                            {
                                if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.RS232C)
                                {
                                    strCmd = "OUT 0";
                                }
                                else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.GP_IB)
                                {
                                    strCmd = "OUTP:STATE OFF";
                                }

                            }
                            else if (Status == 1)
                            {
                                if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.RS232C)
                                {
                                    strCmd = "OUT 1";
                                }
                                else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.GP_IB)
                                {
                                    strCmd = "OUTP:STATE ON";
                                }
                            }

                            if (strCmd == "")
                            {
                                return -1;
                            }

                            // The command is written twice with a 50 ms gap between the writes;
                            // only the second write's result is kept in nRet and returned.
                            nRet = mDeviceWrite(DeviceID, strCmd);

                            Thread.Sleep(50);

                            nRet = mDeviceWrite(DeviceID, strCmd);
                        }
                        else if ((m_DeviceHandle[DeviceID].Series == (int)Public.DeviceModel_POWER.MODEL_DPS) //통신전원
                            )
                        {
                            // DPS addresses outputs by channel only when it has more than one. A
                            // single-channel unit gets ":OUTP0" or ":OUTP1" whatever ch is, while
                            // a multi-channel unit uses A for ch 1 and B for ch 2. Any other ch on
                            // a multi-channel unit leaves the string empty and returns -1.
                            if (Status == 0)
                            {
                                if (m_DeviceHandle[DeviceID].ChannelCount == 1)
                                {
                                    strCmd = ":OUTP0";
                                }
                                else if (ch == 1)
                                {
                                    strCmd = ":OUTP:A0";
                                }
                                else if (ch == 2)
                                {
                                    strCmd = ":OUTP:B0";
                                }
                            }
                            else if (Status == 1)
                            {
                                if (m_DeviceHandle[DeviceID].ChannelCount == 1)
                                {
                                    strCmd = ":OUTP1";
                                }
                                else if (ch == 1)
                                {
                                    strCmd = ":OUTP:A1";
                                }
                                else if (ch == 2)
                                {
                                    strCmd = ":OUTP:B1";
                                }
                            }

                            if (strCmd == "")
                            {
                                return -1;
                            }

                            nRet = mDeviceWrite(DeviceID, strCmd);

                            // After a channel is switched on, a multi-channel unit also gets the
                            // overall ":OUTP1", and nRet then holds that second result. Switching
                            // off sends only the channel command, so the overall output is left as
                            // it was.
                            if ((m_DeviceHandle[DeviceID].ChannelCount != 1) && (Status == 1))
                            {
                                strCmd = ":OUTP1";
                                nRet = mDeviceWrite(DeviceID, strCmd);
                            }
                        }
                        else if ((m_DeviceHandle[DeviceID].Series == (int)Public.DeviceModel_POWER.MODEL_DIGITAL_POWER) //통신전원
                            )
                        {
                            // DIGITAL_POWER only produces a command when ChannelCount is 1; a
                            // multi-channel unit of this series returns -1 whatever ch and Status
                            // are.
                            if (Status == 0)
                            {
                                if (m_DeviceHandle[DeviceID].ChannelCount == 1)
                                {
                                    strCmd = "OUTPUT 0";
                                }
                            }
                            else if (Status == 1)
                            {
                                if (m_DeviceHandle[DeviceID].ChannelCount == 1)
                                {
                                    strCmd = "OUTPUT 1";
                                }
                            }

                            if (strCmd == "")
                            {
                                return -1;
                            }

                            nRet = mDeviceWrite(DeviceID, strCmd);
                        }
                        else if ((m_DeviceHandle[DeviceID].Series == (int)Public.DeviceModel_POWER.MODEL_DIGITAL_POWER_NEW)
                            )
                        {
                            // Same single-channel-only rule and the same "OUTPUT 0/1" text as
                            // DIGITAL_POWER above.
                            if (Status == 0)
                            {
                                if (m_DeviceHandle[DeviceID].ChannelCount == 1)
                                {
                                    strCmd = "OUTPUT 0";
                                }
                            }
                            else if (Status == 1)
                            {
                                if (m_DeviceHandle[DeviceID].ChannelCount == 1)
                                {
                                    strCmd = "OUTPUT 1";
                                }
                            }

                            if (strCmd == "")
                            {
                                return -1;
                            }

                            nRet = mDeviceWrite(DeviceID, strCmd);
                        }
                        else if ((m_DeviceHandle[DeviceID].Series == (int)Public.DeviceModel_POWER.MODEL_PCS2000_AC) ||
                            (m_DeviceHandle[DeviceID].Series == (int)Public.DeviceModel_POWER.MODEL_PCS2000_AC_3PHASE))
                        {
                            // The PCS2000 series ignores ch and always sends the whole-unit ":OUTP
                            // 0" or ":OUTP 1".
                            if (Status == 0)
                            {
                                strCmd = ":OUTP 0";
                            }
                            else if (Status == 1)
                            {
                                strCmd = ":OUTP 1";
                            }

                            if (strCmd == "")
                            {
                                return -1;
                            }

                            nRet = mDeviceWrite(DeviceID, strCmd);

                            // For a multi-channel unit being switched on, the identical command is
                            // written a second time, and nRet takes that second result.
                            if ((m_DeviceHandle[DeviceID].ChannelCount != 1) && (Status == 1))
                            {
                                strCmd = ":OUTP 1";
                                nRet = mDeviceWrite(DeviceID, strCmd);
                            }
                        }
                        else if (m_DeviceHandle[DeviceID].Series == (int)Public.DeviceModel_POWER.MODEL_PCS4000_DC)
                        {
                            // PCS4000_DC uses the same commands as the PCS2000 branch, including
                            // the repeat on switch-on.
                            if (Status == 0)
                            {
                                strCmd = ":OUTP 0";
                            }
                            else if (Status == 1)
                            {
                                strCmd = ":OUTP 1";
                            }

                            if (strCmd == "")
                            {
                                return -1;
                            }

                            nRet = mDeviceWrite(DeviceID, strCmd);

                            if ((m_DeviceHandle[DeviceID].ChannelCount != 1) && (Status == 1))
                            {
                                strCmd = ":OUTP 1";
                                nRet = mDeviceWrite(DeviceID, strCmd);
                            }
                        }
                        else if (m_DeviceHandle[DeviceID].Series == (int)Public.DeviceModel_POWER.MODEL_AC_DC)
                        {
                            // Receives the reply to the "*ESR?" query below; the text is not
                            // examined afterwards.
                            string strResponse = "";

                            // Command selection is the same as for DPS: channel letters A and B
                            // for ch 1 and 2 on a multi-channel unit, and the bare command on a
                            // single-channel one.
                            if (Status == 0)
                            {
                                if (m_DeviceHandle[DeviceID].ChannelCount == 1)
                                {
                                    strCmd = ":OUTP0";
                                }
                                else if (ch == 1)
                                {
                                    strCmd = ":OUTP:A0";
                                }
                                else if (ch == 2)
                                {
                                    strCmd = ":OUTP:B0";
                                }
                            }
                            else if (Status == 1)
                            {
                                if (m_DeviceHandle[DeviceID].ChannelCount == 1)
                                {
                                    strCmd = ":OUTP1";
                                }
                                else if (ch == 1)
                                {
                                    strCmd = ":OUTP:A1";
                                }
                                else if (ch == 2)
                                {
                                    strCmd = ":OUTP:B1";
                                }
                            }

                            if (strCmd == "")
                            {
                                return -1;
                            }

                            nRet = mDeviceWrite(DeviceID, strCmd);

                            // As for DPS, switching a channel on in a multi-channel unit is
                            // followed by the overall ":OUTP1".
                            if ((m_DeviceHandle[DeviceID].ChannelCount != 1) && (Status == 1))
                            {
                                strCmd = ":OUTP1";
                                nRet = mDeviceWrite(DeviceID, strCmd);
                            }

                            // After the output commands, the standard event status register is
                            // queried and read back. Neither call changes nRet, so the method
                            // still returns the outcome of the last output write.
                            mDeviceWrite(DeviceID, "*ESR?");
                            mDeviceRead(DeviceID, ref strResponse);
                        }
                        else if ((m_DeviceHandle[DeviceID].Series == (int)Public.DeviceModel_POWER.MODEL_PIXIE)
                            )
                        {
                            // PIXIE follows the PCS pattern: ch is ignored, and the command is
                            // repeated on switch-on for a multi-channel unit.
                            if (Status == 0)
                            {
                                strCmd = ":OUTP 0";
                            }
                            else if (Status == 1)
                            {
                                strCmd = ":OUTP 1";
                            }

                            if (strCmd == "")
                            {
                                return -1;
                            }

                            nRet = mDeviceWrite(DeviceID, strCmd);

                            if ((m_DeviceHandle[DeviceID].ChannelCount != 1) && (Status == 1))
                            {
                                strCmd = ":OUTP 1";
                                nRet = mDeviceWrite(DeviceID, strCmd);
                            }
                        }
                        else if (m_DeviceHandle[DeviceID].Series == (int)Public.DeviceModel_POWER.MODEL_FINEZE)
                        {
                            // FINEZE uses ON/OFF words instead of 1/0, with the same repeat on
                            // switch-on for a multi-channel unit.
                            if (Status == 0)
                            {
                                strCmd = ":OUTP OFF";
                            }
                            else if (Status == 1)
                            {
                                strCmd = ":OUTP ON";
                            }

                            if (strCmd == "")
                            {
                                return -1;
                            }

                            nRet = mDeviceWrite(DeviceID, strCmd);

                            if ((m_DeviceHandle[DeviceID].ChannelCount != 1) && (Status == 1))
                            {
                                strCmd = ":OUTP ON";
                                nRet = mDeviceWrite(DeviceID, strCmd);
                            }
                        }
                    }
                    else if (m_DeviceHandle[DeviceID].Type == Public.DeviceType.DEVICE_LOAD)
                    {
                        // The IF load is switched in two steps: LW_SetInputSelect sets the given
                        // channel's input, and LW_SetMainInput sets the unit's main input. Each
                        // call is followed by a 50 ms pause, and the second call runs only if the
                        // first returned 0.
                        if (m_DeviceHandle[DeviceID].Series == (int)Public.DeviceModel_LOAD.MODEL_IF)
                        {
                            if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.GP_IB)
                            {
                                // For IF5424 and IF5425, switching off also clears the main input
                                // after the channel. For any other model, switching off touches
                                // only the channel and leaves the main input as it was.
                                if ((m_DeviceHandle[DeviceID].Model == (int)Public.DeviceModel_IF_LOAD.MODEL_IF_LOAD_IF5424) ||
                                    (m_DeviceHandle[DeviceID].Model == (int)Public.DeviceModel_IF_LOAD.MODEL_IF_LOAD_IF5425)
                                    )
                                {
                                    // A non-zero result from the channel call skips
                                    // LW_SetMainInput and gives -1; only two zero results give 1.
                                    if (Status == 0)
                                    {
                                        nRet = IF_50_Api.LW_SetInputSelect(m_DeviceHandle[DeviceID].DeviceID, ch, 0);
                                        Thread.Sleep(50);

                                        if (nRet == 0)
                                        {
                                            nRet = IF_50_Api.LW_SetMainInput(m_DeviceHandle[DeviceID].DeviceID, 0);
                                            Thread.Sleep(50);

                                            if (nRet == 0)
                                            {
                                                nRet = 1;
                                            }
                                            else
                                            {
                                                nRet = -1;
                                            }
                                        }
                                        else
                                        {
                                            nRet = -1;
                                        }
                                    }
                                    else if (Status == 1)
                                    {
                                        nRet = IF_50_Api.LW_SetInputSelect(m_DeviceHandle[DeviceID].DeviceID, ch, 1);
                                        Thread.Sleep(50);

                                        if (nRet == 0)
                                        {
                                            nRet = IF_50_Api.LW_SetMainInput(m_DeviceHandle[DeviceID].DeviceID, 1);
                                            Thread.Sleep(50);

                                            if (nRet == 0)
                                            {
                                                nRet = 1;
                                            }
                                            else
                                            {
                                                nRet = -1;
                                            }
                                        }
                                        else
                                        {
                                            nRet = -1;
                                        }
                                    }
                                }
                                else
                                {
                                    // For other models, off is the single channel call mapped to 1
                                    // or -1.
                                    if (Status == 0)
                                    {
                                        nRet = IF_50_Api.LW_SetInputSelect(m_DeviceHandle[DeviceID].DeviceID, ch, 0);
                                        Thread.Sleep(50);

                                        if (nRet == 0)
                                        {
                                            nRet = 1;
                                        }
                                        else
                                        {
                                            nRet = -1;
                                        }
                                    }
                                    else if (Status == 1)
                                    {
                                        nRet = IF_50_Api.LW_SetInputSelect(m_DeviceHandle[DeviceID].DeviceID, ch, 1);
                                        Thread.Sleep(50);

                                        if (nRet == 0)
                                        {
                                            nRet = IF_50_Api.LW_SetMainInput(m_DeviceHandle[DeviceID].DeviceID, 1);
                                            Thread.Sleep(50);

                                            if (nRet == 0)
                                            {
                                                nRet = 1;
                                            }
                                            else
                                            {
                                                nRet = -1;
                                            }
                                        }
                                        else
                                        {
                                            nRet = -1;
                                        }
                                    }
                                }
                            }
                            else if ((m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.USB) ||
                                (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.RS232C))
                            {
                                // USB and RS232C use the same sequence and model split as the
                                // GP-IB branch above, so a change to one sequence must be repeated
                                // here.
                                if ((m_DeviceHandle[DeviceID].Model == (int)Public.DeviceModel_IF_LOAD.MODEL_IF_LOAD_IF5424) ||
                                    (m_DeviceHandle[DeviceID].Model == (int)Public.DeviceModel_IF_LOAD.MODEL_IF_LOAD_IF5425)
                                    )
                                {
                                    if (Status == 0)
                                    {
                                        nRet = IF_50_Api.LW_SetInputSelect(m_DeviceHandle[DeviceID].DeviceID, ch, 0);
                                        Thread.Sleep(50);

                                        if (nRet == 0)
                                        {
                                            nRet = IF_50_Api.LW_SetMainInput(m_DeviceHandle[DeviceID].DeviceID, 0);
                                            Thread.Sleep(50);

                                            if (nRet == 0)
                                            {
                                                nRet = 1;
                                            }
                                            else
                                            {
                                                nRet = -1;
                                            }
                                        }
                                        else
                                        {
                                            nRet = -1;
                                        }
                                    }
                                    else if (Status == 1)
                                    {
                                        nRet = IF_50_Api.LW_SetInputSelect(m_DeviceHandle[DeviceID].DeviceID, ch, 1);
                                        Thread.Sleep(50);

                                        if (nRet == 0)
                                        {
                                            nRet = IF_50_Api.LW_SetMainInput(m_DeviceHandle[DeviceID].DeviceID, 1);
                                            Thread.Sleep(50);

                                            if (nRet == 0)
                                            {
                                                nRet = 1;
                                            }
                                            else
                                            {
                                                nRet = -1;
                                            }
                                        }
                                        else
                                        {
                                            nRet = -1;
                                        }
                                    }
                                }
                                else
                                {
                                    if (Status == 0)
                                    {
                                        nRet = IF_50_Api.LW_SetInputSelect(m_DeviceHandle[DeviceID].DeviceID, ch, 0);
                                        Thread.Sleep(50);

                                        if (nRet == 0)
                                        {
                                            nRet = 1;
                                        }
                                        else
                                        {
                                            nRet = -1;
                                        }
                                    }
                                    else if (Status == 1)
                                    {
                                        nRet = IF_50_Api.LW_SetInputSelect(m_DeviceHandle[DeviceID].DeviceID, ch, 1);
                                        Thread.Sleep(50);

                                        if (nRet == 0)
                                        {
                                            nRet = IF_50_Api.LW_SetMainInput(m_DeviceHandle[DeviceID].DeviceID, 1);
                                            Thread.Sleep(50);

                                            if (nRet == 0)
                                            {
                                                nRet = 1;
                                            }
                                            else
                                            {
                                                nRet = -1;
                                            }
                                        }
                                        else
                                        {
                                            nRet = -1;
                                        }
                                    }
                                }
                            }
                            else if (m_DeviceHandle[DeviceID].InterfaceType == Public.Interface.LAN)
                            {
                                // LAN returns -1 without any library call; the log line below is
                                // still written.
                                nRet = -1;
                            }
                            // Written for every IF interface and every result; the Data field
                            // holds the channel and Status after "INPSEL".
                            mWriteLog("Write Device", "Device\tID:" + DeviceID.ToString() + " Device Type:" + m_DeviceHandle[DeviceID].Type.ToString() +
                            " Series:" + m_DeviceHandle[DeviceID].Series.ToString() +
                            " Model:" + m_DeviceHandle[DeviceID].Model.ToString() +
                            " Data:INPSEL" + ch.ToString() + "," + Status.ToString());
                        }
                        else if (m_DeviceHandle[DeviceID].Series == (int)Public.DeviceModel_LOAD.MODEL_ELECTRONIC_2005_IT8500) //전자부하
                        {
                            // IT8500 switches its input with "INP OFF" or "INP ON"; ch is not
                            // used.
                            if (Status == 0)
                            {
                                strCmd = "INP OFF";
                            }
                            else if (Status == 1)
                            {
                                strCmd = "INP ON";
                            }

                            if (strCmd == "")
                            {
                                return -1;
                            }

                            nRet = mDeviceWrite(DeviceID, strCmd);
                        }
                        else if (m_DeviceHandle[DeviceID].Series == (int)Public.DeviceModel_LOAD.MODEL_ELECTRONIC_2042_ELS91) //전자부하
                        {
                            // ELS91 sends the same text as IT8500, and ch is likewise not used.
                            if (Status == 0)
                            {
                                strCmd = "INP OFF";
                            }
                            else if (Status == 1)
                            {
                                strCmd = "INP ON";
                            }

                            if (strCmd == "")
                            {
                                return -1;
                            }

                            nRet = mDeviceWrite(DeviceID, strCmd);

                            // The 100 ms pause happens while the lock is still held, so the write
                            // result reaches the caller only after it.
                            Thread.Sleep(100);
                        }
                        else if ((m_DeviceHandle[DeviceID].Series == (int)Public.DeviceModel_LOAD.MODEL_ELECTRONIC_2042_ELS61) ||
                            (m_DeviceHandle[DeviceID].Series == (int)Public.DeviceModel_LOAD.MODEL_ELECTRONIC_2042_ELS62))
                        {
                            // ELS61/ELS62 select the channel and switch the load in one line: ch 2
                            // with Status 1 sends ":chan 2;:LOAD ON". The channel part is always
                            // present, so a Status other than 0 or 1 still sends ":chan N" alone
                            // and returns the write result rather than -1.
                            strCmd = ":chan " + ch.ToString();
                            if (Status == 0)
                            {
                                strCmd += ";:LOAD OFF";
                            }
                            else if (Status == 1)
                            {
                                strCmd += ";:LOAD ON";
                            }

                            if (strCmd == "")
                            {
                                return -1;
                            }

                            nRet = mDeviceWrite(DeviceID, strCmd);

                            // A 100 ms pause follows the write, inside the lock, as for ELS91.
                            Thread.Sleep(100);
                        }
                    }
                }

                // A power or load series not matched above still returns the initial -1.
                return nRet;
            }
            catch
            {
                // Any exception, including one from IF_50_Api or the logger, is reported as -1
                // without further detail.
                return -1;
            }
        }
    }
}
