/*
 * Describes the electronic-load series and models the program knows and fills Windows Forms combo
 * boxes with the channels or operating ranges available for a chosen series and model. The channel
 * list reads ChannelMax from the per-series info tables (the m_TableElectronicLoad…Info arrays).
 * It indexes those tables by model number, so they must be populated before the display methods
 * run. The range list is hard-coded per series instead, and PEL3K models are further split by
 * current range. Both display methods put a "-" placeholder at index 0 and restore a previous
 * selection when it still fits. Each series table can be written to, and reloaded from, its own
 * XML file, and an import replaces the in-memory table.
 */
#define TABLILNG__
#define English__

namespace OBTEVO
{
    using System;
    using System.Reflection;
    using System.Management;
    using System.Windows.Forms;
    using NationalInstruments.NI4882;
    using System.IO;
    using System.Xml.Serialization;

    // Project : OBTEVO
    // File Name : TableElectronicLoad.cs
    // Function : Class to manage electronic load information

    #region Series
    public partial class TableElectronicLoad : IDisposable
    {
        #region variable

        /// <summary>
        /// Series identifiers, passed to the methods below as int. LSG and PEL3K share the value 3,
        /// so any test or case label on 3 matches both names. The display and XML methods route
        /// that value to the PEL3K model list and table.
        /// </summary>
        public enum ElectronicLoadSeries
        {
            /// <summary>
            /// Series None sends the channel method to the none table and gives a range list
            /// holding only the placeholder.
            /// </summary>
            None = 0,
            LW = 1,
            LSA = 2,
            LSG = 3,
            PEL3K = 3,
            PEL2002 = 4,
            PEL2004 = 5,
        }

        //Range list type (RangeType of DispComboBoxTableElectronicLoadRange)
        public static class ElectronicLoadOperation
        {
            /// <summary>
            /// Chooses between the voltage and current range lists in
            /// DispComboBoxTableElectronicLoadRange. For LSA and PEL3K, any value other than
            /// VOLTAGE gets the current list, while LW and the PEL200x series add nothing for
            /// values other than these two.
            /// </summary>
            public enum RangeOperation
            {
                CURRENT = 0,
                VOLTAGE = 1,
            }
        }

        /// <summary>
        /// Model enum for the no-series case; its single value 0 is the index used into the none
        /// table when a series has no model chosen.
        /// </summary>
        public enum NoneModel
        {
            None = 0,
        }

        /// <summary>
        /// Model numbers in each series start at 1, and None = 0 means no model chosen. The channel
        /// method uses these values directly as indexes into the series table, so each table needs
        /// a row at every model number that can be passed in.
        /// </summary>
        public enum LWModel
        {
            None = 0,
            LW75_151D = 1,
            LW75_151Q = 2,
            LW151_151D = 3,
            LW301_151S_B = 4,
            LW301_151S_A = 5,
        }

        public enum LSAModel
        {
            None = 0,
            LSA_165 = 1,
            LSA_330 = 2,
            LSA_1000 = 3,
        }

        public enum LSGModel
        {
            None = 0,
            LSG_175 = 1,
            LSG_350 = 2,
            LSG_1050 = 3,
            LSGP1 = 4,
            LSGP2 = 5,
            LSGP3 = 6,
            LSGP4 = 7,
        }

        public enum PEL2KModel
        {
            None = 0,
            PEL_2020 = 1,
            PEL_2040 = 2,
            PEL_2041 = 3,
            PEL_2041A = 4,
            PEL_2040A = 5,
            PEL_2020A = 6,
        }

        /// <summary>
        /// Also used for PEL2004 in the channel method's no-model test, where both None values are
        /// 0. The H and E suffix models are grouped with or apart from their base numbers when the
        /// current range list is built.
        /// </summary>
        public enum PEL3KModel
        {
            None = 0,
            PEL3K_3021 = 1,
            PEL3K_3041 = 2,
            PEL3K_3111 = 3,
            PEL3K_3322 = 4,
            PEL3K_3533 = 5,
            PEL3K_3744 = 6,
            PEL3K_3955 = 7,
            PEL3K_3021H = 8,
            PEL3K_3041H = 9,
            PEL3K_3111H = 10,
            PEL3K_3322H = 11,
            PEL3K_3533H = 12,
            PEL3K_3744H = 13,
            PEL3K_3955H = 14,
            PEL3K_3031E = 15,
            PEL3K_3032E = 16,
        }

        //Electronic 
        public struct ELECTRONIC_LOAD_RANGE
        {
            /// <summary>
            /// Limits for one measurement range: for each quantity a maximum, a minimum, a step
            /// size and a decimal-place count. The X10 set holds a second resistance scale
            /// alongside the normal one.
            /// </summary>
            public float VoltageMax;            //Maximum Voltage
            public float VoltageMin;            //Minimum Voltage
            public float VoltageResolution;     //Voltage Resolution
            public int VoltageDecimal;          //Voltage Decimal Place
            public float CurrentMax;            //Maximum Current
            public float CurrentMin;            //Minimum Current
            public float CurrentResolution;     //Current Resolution
            public int CurrentDecimal;          //Current Decimal Place
            public float PowerMax;              //Maximum Power
            public float PowerMin;              //Minimum Power
            public float PowerResolution;       //Power Resolution
            public int PowerDecimal;            //Power Decimal Place
            public float ResistanceMax;         //cRegister maximum
            public float ResistanceMin;         //cRegister minimum
            public float ResistanceResolution;  //cRegister resolution
            public int ResistanceDecimal;       //cRegister decimal place
            public float ResistanceX10Max;      //cRegisterX10 maximum
            public float ResistanceX10Min;      //cRegisterX10 minimum
            public float ResistanceX10Resolution;   //cRegisterX10 Resolution
            public int ResistanceX10Decimal;    //cRegisterX10 Decimal Place  
        }

        /// <summary>
        /// Groups three range records under the same letters H, M and L that the range combo box
        /// offers.
        /// </summary>
        public struct ELECTRONIC_LOAD_HML
        {
            public ELECTRONIC_LOAD_RANGE H;
            public ELECTRONIC_LOAD_RANGE M;
            public ELECTRONIC_LOAD_RANGE L;
        }

        /// <summary>
        /// One row of a series table, describing one model. Model is an int because its meaning
        /// depends on Series. The export and import methods serialize whole arrays of this struct
        /// with XmlSerializer, so its public fields, including the nested Range array, form the
        /// layout of the EL XML files.
        /// </summary>
        public struct TABLE_ELECTRONIC_LOAD_INFO
        {
            public ElectronicLoadSeries Series;     //Electronic Load series
            public int Model;                       //Electronic Load Model
            public string SeriesName;               //Electronic Load series name
            public string ModelName;                //Electronic load model name
            public int MasterSlave;                 //Master Salve  
            public int ChannelMax;                  //Maximum number of channels
            public bool InterfaceGPIB;              //GPIB
            public bool InterfaceRS232C;            //RS232C
            public bool InterfaceUSB;               //USB
            public bool InterfaceLAN;               //LAN
            public bool ControlCC;                  //Constant current control 
            public bool ControlCR;                  //Constant resistance control
            public bool ControlCRx10;               //Constant resistance control 1 register
            public bool ControlCV;                  //Constant voltage control 
            public bool ControlCP;                  //Constant power control 
            public bool ControlCVCC;                        //Constant voltage / Constant current control 
            public bool ControlCVCR;                        //Constant voltage / Constant resistance control 
            public bool ControlShort;               //Short control 
            public bool ControlOpen;                        //Open control 
            public ELECTRONIC_LOAD_HML[] Range;             //Measurement range 
        }

        

        
        /// <summary>
        /// Pairs a series with its name and the PictureBox that shows its image; unlike the model
        /// rows, it carries no limits or capabilities.
        /// </summary>
        public struct TABLE_ELECTRONIC_LOAD_SERIES_INFO
        {
            public ElectronicLoadSeries Series;     //Electronic Load series
            public string SeriesName;               //Electronic Load series name
            public PictureBox SeriesImage;          //Screen display (picturebox) used for electronic load series image file 
        }

        #endregion

        #region Method

        //**************************************
        // Display the number of channels of the electronic load in combo box
        //**************************************
        public bool DispComboBoxTableElectronicLoadChannel(int Series, int Model, ComboBox comboxDispElectronicLoad, int Selectindex)
        {
            // Rebuilds the channel list: "-" at index 0, then "1" up to the ChannelMax of the
            // model's table row. Selectindex is the index to restore; -1, or an index past the new
            // list, counts as a first display. Returns false for an unknown series or a caught
            // exception, and true otherwise.
            try
            {
                // A series with model None, and the no-series case, use the none table at index
                // Model. In the model-None tests Model is 0, but with Series None, Model is used
                // unchanged, so it must be a valid index into that table. PEL2004 is tested
                // against PEL3KModel.None; both are 0.
                if ((Series == (int)ElectronicLoadSeries.LW && Model == (int)LWModel.None)
                   || (Series == (int)ElectronicLoadSeries.LSA && Model == (int)LSAModel.None)
                   || (Series == (int)ElectronicLoadSeries.PEL2002 && Model == (int)PEL2KModel.None)
                   || (Series == (int)ElectronicLoadSeries.PEL2004 && Model == (int)PEL3KModel.None)
                   || (Series == (int)ElectronicLoadSeries.PEL3K && Model == (int)PEL3KModel.None)
                   || (Series == (int)ElectronicLoadSeries.None))
               //電子負荷シリーズなし選択時
					{
                    // The list is disabled and cleared before BeginUpdate and re-enabled after
                    // EndUpdate, so it is not usable while half built. Every branch below repeats
                    // the same sequence.
                    comboxDispElectronicLoad.Enabled = false;       //update display prohibited 
                    comboxDispElectronicLoad.Items.Clear();         //clear all cover display lines 
                    comboxDispElectronicLoad.BeginUpdate();         //update display suspension
                    comboxDispElectronicLoad.Items.Add("-");        //Display first row
                    // With ChannelMax 0 only "-" is added, giving one item and a first-display
                    // selection of index 0.
                    for (int i = 0; i < m_TableElectronicLoadNoneInfo[Model].ChannelMax; i++)
                    {
                        comboxDispElectronicLoad.Items.Add(Convert.ToString(i + 1));
                    }
                    // Exactly one channel gives the items "-" and "1", and channel 1 is selected
                    // whatever Selectindex says.
                    if (comboxDispElectronicLoad.Items.Count == 2)      //CH1 display only 
                    {
                        comboxDispElectronicLoad.SelectedIndex = 1;
                    }
                    else
                    {
                        // Unlike the series branches, a first display here selects the "-"
                        // placeholder rather than channel 1.
                        if (Selectindex == -1 || Selectindex >= comboxDispElectronicLoad.Items.Count)         //First time
                        {
                            comboxDispElectronicLoad.SelectedIndex = 0;
                        }
                        else
                        {
                            comboxDispElectronicLoad.SelectedIndex = Selectindex;//Last time
                        }
                    }
                    comboxDispElectronicLoad.EndUpdate();
                    comboxDispElectronicLoad.Enabled = true;
                }
                else if (Series == (int)ElectronicLoadSeries.LW)
                //LWシリーズ表示
                {
                    comboxDispElectronicLoad.Enabled = false;       //update display prohibited 
                    comboxDispElectronicLoad.Items.Clear();         //clear all cover display lines 
                    comboxDispElectronicLoad.BeginUpdate();         //update display suspension
                    comboxDispElectronicLoad.Items.Add("-");        //Display First Row 
                    // Example: ChannelMax 4 gives the items "-","1","2","3","4". Selectindex -1 or
                    // 5 selects index 1 (channel 1), and Selectindex 3 selects channel 3.
                    for (int i = 0; i < m_TableElectronicLoadLWInfo[Model].ChannelMax; i++)
                    {
                        comboxDispElectronicLoad.Items.Add(Convert.ToString(i + 1));
                    }
                    if (comboxDispElectronicLoad.Items.Count == 2)     //CH1 display only 
                    {
                        comboxDispElectronicLoad.SelectedIndex = 1;
                    }
                    else
                    {
                        // In the series branches a first display selects channel 1, not the
                        // placeholder.
                        if (Selectindex == -1 || Selectindex >= comboxDispElectronicLoad.Items.Count)        //First time
                        {
                            comboxDispElectronicLoad.SelectedIndex = 1;
                        }
                        else
                        {
                            comboxDispElectronicLoad.SelectedIndex = Selectindex;//Last Time
                        }
                    }
                    comboxDispElectronicLoad.EndUpdate();
                    comboxDispElectronicLoad.Enabled = true;
                }
                else if (Series == (int)ElectronicLoadSeries.LSA)
                //LSAシリーズ表示
                {
                    comboxDispElectronicLoad.Enabled = false;   //update display prohibited 
                    comboxDispElectronicLoad.Items.Clear();     //clear all cover display lines 
                    comboxDispElectronicLoad.BeginUpdate();     //update display suspension
                    comboxDispElectronicLoad.Items.Add("-");    //表示1行目
                    // LSA rows come from the LSA table, indexed by LSAModel value.
                    for (int i = 0; i < m_TableElectronicLoadLSAInfo[Model].ChannelMax; i++)
                    {
                        comboxDispElectronicLoad.Items.Add(Convert.ToString(i + 1));
                    }
                    if (comboxDispElectronicLoad.Items.Count == 2)     //CH1表示のみ
                    {
                        comboxDispElectronicLoad.SelectedIndex = 1;
                    }
                    else
                    {
                        if (Selectindex == -1 || Selectindex >= comboxDispElectronicLoad.Items.Count)        //First time
                        {
                            comboxDispElectronicLoad.SelectedIndex = 1;
                        }
                        else
                        {
                            comboxDispElectronicLoad.SelectedIndex = Selectindex;       //last time
                        }
                    }
                    comboxDispElectronicLoad.EndUpdate();
                    comboxDispElectronicLoad.Enabled = true;
                }
                else if (Series == (int)ElectronicLoadSeries.LSG)
                //LSGシリーズ表示
                {
                    // Series value 3 lands here for both LSG and PEL3K when the model is non-zero,
                    // so the channel count comes from the PEL3K table indexed by the model number.
                    comboxDispElectronicLoad.Enabled = false;       //update display prohibited 
                    comboxDispElectronicLoad.Items.Clear();         //clear all cover display lines 
                    comboxDispElectronicLoad.BeginUpdate();         //update display suspension
                    comboxDispElectronicLoad.Items.Add("-");        //Display first row 
                    for (int i = 0; i < m_TableElectronicLoadPEL3KInfo[Model].ChannelMax; i++)
                    {
                        comboxDispElectronicLoad.Items.Add(Convert.ToString(i + 1));
                    }
                    if (comboxDispElectronicLoad.Items.Count == 2)     //CH1表示のみ
                    {
                        comboxDispElectronicLoad.SelectedIndex = 1;
                    }
                    else
                    {
                        if (Selectindex == -1 || Selectindex >= comboxDispElectronicLoad.Items.Count)        //First time
                        {
                            comboxDispElectronicLoad.SelectedIndex = 1;
                        }
                        else
                        {
                            comboxDispElectronicLoad.SelectedIndex = Selectindex;       //Last Time
                        }
                    }
                    comboxDispElectronicLoad.EndUpdate();
                    comboxDispElectronicLoad.Enabled = true;
                }
                else if (Series == (int)ElectronicLoadSeries.PEL2002)
                //PELシリーズ表示
                {
                    comboxDispElectronicLoad.Enabled = false;       //update display prohibited 
                    comboxDispElectronicLoad.Items.Clear();         //clear all cover display lines 
                    comboxDispElectronicLoad.BeginUpdate();         //update display suspension
                    comboxDispElectronicLoad.Items.Add("-");        //表示1行目
                    // PEL2002 reads its own table, indexed by PEL2KModel value.
                    for (int i = 0; i < m_TableElectronicLoadPEL22Info[Model].ChannelMax; i++)
                    {
                        comboxDispElectronicLoad.Items.Add(Convert.ToString(i + 1));
                    }
                    if (comboxDispElectronicLoad.Items.Count == 2)     //CH1表示のみ
                    {
                        comboxDispElectronicLoad.SelectedIndex = 1;
                    }
                    else
                    {
                        if (Selectindex == -1 || Selectindex >= comboxDispElectronicLoad.Items.Count)        //First time
                        {
                            comboxDispElectronicLoad.SelectedIndex = 1;
                        }
                        else
                        {
                            comboxDispElectronicLoad.SelectedIndex = Selectindex;//last time 
                        }
                    }
                    comboxDispElectronicLoad.EndUpdate();
                    comboxDispElectronicLoad.Enabled = true;
                }
                else if (Series == (int)ElectronicLoadSeries.PEL2004)
                //PELシリーズ表示
                {
                    comboxDispElectronicLoad.Enabled = false;       //update display prohibited 
                    comboxDispElectronicLoad.Items.Clear();         //clear all cover display lines 
                    comboxDispElectronicLoad.BeginUpdate();         //update display suspension
                    comboxDispElectronicLoad.Items.Add("-");        //Display first row 
                    // PEL2004 reads its own table, indexed by the model number.
                    for (int i = 0; i < m_TableElectronicLoadPEL24Info[Model].ChannelMax; i++)
                    {
                        comboxDispElectronicLoad.Items.Add(Convert.ToString(i + 1));
                    }
                    if (comboxDispElectronicLoad.Items.Count == 2)     //CH1表示のみ
                    {
                        comboxDispElectronicLoad.SelectedIndex = 1;
                    }
                    else
                    {
                        if (Selectindex == -1 || Selectindex >= comboxDispElectronicLoad.Items.Count)        //First time 
                        {
                            comboxDispElectronicLoad.SelectedIndex = 1;
                        }
                        else
                        {
                            comboxDispElectronicLoad.SelectedIndex = Selectindex;       //Last Time
                        }
                    }
                    comboxDispElectronicLoad.EndUpdate();
                    comboxDispElectronicLoad.Enabled = true;
                }
                else
                {
                    // Series values outside the enum leave the combo box untouched and report
                    // false.
                    return (false);
                }
                return (true);
            }
            catch (Exception ex)
            {
                // The message box caption is built by reflection as the full class name plus this
                // method's name.
                Public.MessageBoxShow(ex.Message, MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return (false);
            }
            finally
            {
            }
        }


        //**************************
        //Electronic load range display
        //**************************
        public bool DispComboBoxTableElectronicLoadRange(int Series, int Model, ComboBox comboxDispElectronicLoad, int RangeType, int Selectindex)
        {
            // Fills the range list for the given series: "-" at index 0, followed by range names
            // taken from fixed strings, not from the tables. RangeType takes a RangeOperation
            // value. Returns false for an unknown series or a caught exception, and true
            // otherwise.
            try
            {
                comboxDispElectronicLoad.Enabled = false;       //update display prohibited 
                comboxDispElectronicLoad.Items.Clear();         //clear all cover display lines
                comboxDispElectronicLoad.BeginUpdate();         //update display suspension
                comboxDispElectronicLoad.Items.Add("-");        //Display the first row 
                switch (Series)
                {
                    // No series keeps only the placeholder; with one item, the first-display rule
                    // below selects index 0.
                    case (int)ElectronicLoadSeries.None:
                        break;
                    // These series offer L and H for both voltage and current.
                    case (int)ElectronicLoadSeries.LW:
                    case (int)ElectronicLoadSeries.PEL2002:
                    case (int)ElectronicLoadSeries.PEL2004:
                        if (RangeType == (int)ElectronicLoadOperation.RangeOperation.VOLTAGE)
                        {
                            comboxDispElectronicLoad.Items.Add("L");
                            comboxDispElectronicLoad.Items.Add("H");
                        }
                        else if (RangeType == (int)ElectronicLoadOperation.RangeOperation.CURRENT)
                        {
                            comboxDispElectronicLoad.Items.Add("L");
                            comboxDispElectronicLoad.Items.Add("H");
                        }
                        break;
                    // LSA names its voltage ranges by value and has three current ranges.
                    case (int)ElectronicLoadSeries.LSA:
                        if (RangeType == (int)ElectronicLoadOperation.RangeOperation.VOLTAGE)
                        {
                            comboxDispElectronicLoad.Items.Add("15V");
                            comboxDispElectronicLoad.Items.Add("150V");
                        }
                        else 
                        {
                            comboxDispElectronicLoad.Items.Add("L");
                            comboxDispElectronicLoad.Items.Add("M");
                            comboxDispElectronicLoad.Items.Add("H");
                        }
                        break;
                    // Also reached for LSG, which shares this value.
                    case (int)ElectronicLoadSeries.PEL3K:
                        if (RangeType == (int)ElectronicLoadOperation.RangeOperation.VOLTAGE)
                        {
                            comboxDispElectronicLoad.Items.Add("L");
                            comboxDispElectronicLoad.Items.Add("H");
                        }
                        else
                        {
                            // Current ranges depend on the model. The 3322 to 3955 models and
                            // their H variants get M and H, and 3031E and 3032E get L and H. Every
                            // other value, including None and the 3021 to 3111 models, gets L, M
                            // and H.
                            switch (Model)
                            {
                                case (int)PEL3KModel.PEL3K_3322:
                                case (int)PEL3KModel.PEL3K_3533:
                                case (int)PEL3KModel.PEL3K_3744:
                                case (int)PEL3KModel.PEL3K_3955:
                                case (int)PEL3KModel.PEL3K_3322H:
                                case (int)PEL3KModel.PEL3K_3533H:
                                case (int)PEL3KModel.PEL3K_3744H:
                                case (int)PEL3KModel.PEL3K_3955H:
                                    comboxDispElectronicLoad.Items.Add("M");
                                    comboxDispElectronicLoad.Items.Add("H");
                                    break;
                                case (int)PEL3KModel.PEL3K_3031E:
                                case (int)PEL3KModel.PEL3K_3032E:
                                    comboxDispElectronicLoad.Items.Add("L");
                                    comboxDispElectronicLoad.Items.Add("H");
                                    break;
                                default:
                                    comboxDispElectronicLoad.Items.Add("L");
                                    comboxDispElectronicLoad.Items.Add("M");
                                    comboxDispElectronicLoad.Items.Add("H");
                                    break;
                            }
                        }
                        break;
                    default:
                        return (false);
                }

                // A single range after the placeholder would be selected directly.
                if (comboxDispElectronicLoad.Items.Count == 2)     //CH1表示のみ
                {
                    comboxDispElectronicLoad.SelectedIndex = 1;
                }
                else
                {
                    // A first display picks the last item, which is H in each list above except
                    // LSA voltage, where it is "150V". For example, LSA current gives
                    // "-","L","M","H" and selects index 3.
                    if (Selectindex == -1 || Selectindex >= comboxDispElectronicLoad.Items.Count)        //First time 
                    {
                        comboxDispElectronicLoad.SelectedIndex = comboxDispElectronicLoad.Items.Count - 1;
                    }
                    else
                    {
                        // A stored index within the new list is restored as it is, even if it came
                        // from a list with different entries.
                        comboxDispElectronicLoad.SelectedIndex = Selectindex;   //Last Time 
                    }
                }

                comboxDispElectronicLoad.EndUpdate();
                comboxDispElectronicLoad.Enabled = true;
                return (true);

            }
            catch (Exception ex)
            {
                Public.MessageBoxShow(ex.Message, MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return (false);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Writes one series table as an XML array of TABLE_ELECTRONIC_LOAD_INFO to a file named
        /// EL_ plus the series name in a fixed system folder, the same path that loadXmlImport
        /// reads. The none table is the starting choice. Value 3 (LSG and PEL3K) writes the PEL3K
        /// table.
        /// </summary>
        void loadXmlExport(ElectronicLoadSeries ss)
        {
            XmlSerializer mySerializer = new XmlSerializer(typeof(TABLE_ELECTRONIC_LOAD_INFO[]));
            // The StreamWriter creates or overwrites the file and is closed only after Serialize
            // returns.
            StreamWriter myWriter = new StreamWriter(string.Format("{0}\\{1}", "C:\\NORRIRIX\\OBTEVO2\\System", "EL_" + ss.ToString() + ".xml"));
            TABLE_ELECTRONIC_LOAD_INFO[] info = m_TableElectronicLoadNoneInfo;
            switch (ss)
            {
                case ElectronicLoadSeries.LSA:
                    info = m_TableElectronicLoadLSAInfo;
                    break;
                case ElectronicLoadSeries.LW:
                    info = m_TableElectronicLoadLWInfo;
                    break;
                case ElectronicLoadSeries.PEL2002:
                    info = m_TableElectronicLoadPEL22Info;
                    break;
                case ElectronicLoadSeries.PEL2004:
                    info = m_TableElectronicLoadPEL24Info;
                    break;
                case ElectronicLoadSeries.LSG:
                    info = m_TableElectronicLoadPEL3KInfo;
                    break;
            }
            mySerializer.Serialize(myWriter, info);
            myWriter.Close();
        }

        /// <summary>
        /// Replaces one series table from its XML file. In the trial version, or when the file is
        /// absent, it returns false without touching any table. Otherwise the deserialized array
        /// replaces the matching table and true is returned, so the display methods index the
        /// loaded rows from then on.
        /// </summary>
        bool loadXmlImport(ElectronicLoadSeries ss)
        {
            if (Public.XmlSystemInfo.SystemInfo.TrialVersion)
            {
                return (false);
            }
            // The path is built the same way as in loadXmlExport, so a file written there is found
            // here.
            string FileInput = string.Format("{0}\\{1}", "C:\\NORRIRIX\\OBTEVO2\\System", "EL_" + ss.ToString() + ".xml");

            if (!System.IO.File.Exists(FileInput))
            {
                return (false);
            }

            XmlSerializer mySerializer = new XmlSerializer(typeof(TABLE_ELECTRONIC_LOAD_INFO[]));
            StreamReader myReader = new StreamReader(FileInput);
            // The loaded array's length sets which model numbers can be indexed. A row count that
            // does not reach the model number later passed to the channel method makes that lookup
            // throw there, where the exception is caught and shown.
            TABLE_ELECTRONIC_LOAD_INFO[] info = (TABLE_ELECTRONIC_LOAD_INFO[])mySerializer.Deserialize(myReader);
            switch (ss)
            {
                case ElectronicLoadSeries.None:
                    m_TableElectronicLoadNoneInfo = info;
                    break;
                case ElectronicLoadSeries.LSA:
                    m_TableElectronicLoadLSAInfo = info;
                    break;
                case ElectronicLoadSeries.LW:
                    m_TableElectronicLoadLWInfo = info;
                    break;
                case ElectronicLoadSeries.PEL2002:
                    m_TableElectronicLoadPEL22Info = info;
                    break;
                case ElectronicLoadSeries.PEL2004:
                    m_TableElectronicLoadPEL24Info = info;
                    break;
                // Value 3 stores into the PEL3K table, which the channel method reads for both LSG
                // and PEL3K.
                case ElectronicLoadSeries.LSG:
                    m_TableElectronicLoadPEL3KInfo = info;
                    break;
            }
            // The reader is closed only after the table has been replaced.
            myReader.Close();

            return (true);
        }

        #endregion
    }
    #endregion
}
