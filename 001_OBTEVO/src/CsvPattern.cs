/*
 * Reads, writes, imports, exports and deletes pattern files: plain comma-separated text in which
 * the first line is a header (pattern name, repeat count, power supply series and model,
 * electronic load series and model) and each later line is one step of 33 fields.
 * ReadCsvPatternFile and ImportCsvPatternFile parse one file into a CSV_PATTERN_INFO and its
 * STEP_INFO array, and ReadAllCsvPatternFile calls ReadCsvPatternFile for numbers 1 to 100.
 * SaveCsvPatternFile and ExportCsvPatternFile write the same layout back. Numbered files sit in
 * Public.XmlSystemInfo.SystemInfo.PatternFileFolder under a three-digit name with a .CSV
 * extension, while import and export take any path. Every public method catches exceptions, passes
 * the message to Public.MessageBoxShow, returns false, and runs a forced garbage collection in its
 * finally block.
 */
namespace OBTEVO
{
using Microsoft.VisualBasic;
using System;
using System.IO;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

    /// <summary>
    /// パターンファイル(*.csv)読み込み/書込み関数
    /// </summary>
    public static class CsvPattern
    {
        /// <summary>
        /// パターン情報<br />
        /// (*.csv)に書き込んでいる順に読み込むこと
        /// </summary>
        public struct CSV_PATTERN_INFO
        {
            /// <summary>
            /// Set from the file name on read, so pattern 7 comes from "007.CSV". It is never
            /// written into the file. Import leaves it at 0.
            /// </summary>
            public int PatternNo;
            /// <summary>
            /// Written raw as the first header field. Because the reader splits the header only at
            /// its last five commas, a name such as "A,B" survives a save and reload, but the name
            /// must hold no line break.
            /// </summary>
            public string PatternName;
            /// <summary>
            /// The readers reset this to 1 before loading, so a missing file or an empty file
            /// leaves a repeat count of 1.
            /// </summary>
            public int RepeatCnt;
            /// <summary>
            /// Kept as a plain int holding a TablePowerSupply series value cast from its enum. The
            /// readers start it at the None member when the file gives no header.
            /// </summary>
            public int PowerSupplySeries;
            /// <summary>
            /// Model number within the chosen power supply series. The readers start it at
            /// TablePowerSupply.NoneModel.None.
            /// </summary>
            public int PowerSupplyModel;
            public int ElectronicLoadSeries;
            public int ElectronicLoadModel;
            /// <summary>
            /// One entry per file line after the header, so a 4-line file gives 3 steps. It stays
            /// null when the file is missing, empty or has only a header, and it is set to null
            /// whenever a read fails. Writers then output the header alone.
            /// </summary>
            public STEP_INFO[] StepInfo;
        }

        /// <summary>
        /// モード実行時条件<br />
        /// (*.csv)に書き込んでいる順に読み込むこと
        /// </summary>
        public struct PARAMETER_INFO
        {
            /// <summary>
            /// The first four floats are step set values written with Convert.ToString and read
            /// back with Convert.ToSingle. Both follow the current culture, and each field must
            /// turn into text without a comma so that the step row still splits into exactly 33
            /// fields.
            /// </summary>
            public float Voltage;
            public float Current;
            public float Power;
            public float Resistance;
            /// <summary>
            /// Stored in the file as the int itself, column 6 of the step row.
            /// </summary>
            public int DischargeMode;
            /// <summary>
            /// Stored as 0 or 1 through Convert.ToInt32(bool). When read, any nonzero integer
            /// becomes true, so a hand-edited 2 loads as true and is saved again as 1.
            /// </summary>
            public bool CrShort;
            public bool CrOpen;
            /// <summary>
            /// The two range values are plain ints in columns 9 and 10, written and read without
            /// any check on their range.
            /// </summary>
            public int RangeCurrent;
            public int RangeVoltage;
            // 設定表示文字列（編集画面で設定、ファイルには保存しない）
            public string OPSetup;
        }

        /// <summary>
        /// ステップ終了条件<br />
        /// (*.csv)に書き込んでいる順に読み込むこと
        /// </summary>
        public struct END_CONDITION_INFO
        {
            /// <summary>
            /// In the file all seven Watch flags come first, in columns 11 to 17 as 0 or 1, and the
            /// seven limit values follow in columns 18 to 24 in the same order. Each flag therefore
            /// pairs with the value seven columns later, for example WatchTime in column 11 with
            /// Time in column 18.
            /// </summary>
            public bool WatchTime;
            public bool WatchVoltageHi;
            public bool WatchVoltageLo;
            public bool WatchCurrentHi;
            public bool WatchCurrentLo;
            public bool WatchPowerHi;
            public bool WatchPowerLo;
            /// <summary>
            /// Limit values are kept even when their Watch flag is false, so a value survives being
            /// switched off and on again.
            /// </summary>
            public float Time;
            public float VoltageHi;
            public float VoltageLo;
            public float CurrentHi;
            public float CurrentLo;
            public float PowerHi;
            public float PowerLo;
        }

        /// <summary>
        /// ステップ異常検出条件<br />
        /// (*.csv)に書き込んでいる順に読み込むこと
        /// </summary>
        public struct ERROR_DETECTION_INFO
        {
            /// <summary>
            /// Stored in columns 25 to 28 as four 0/1 flags, followed by the four matching limits
            /// in columns 29 to 32. These are the last eight columns of a step row.
            /// </summary>
            public bool WatchVoltageHi;
            public bool WatchVoltageLo;
            public bool WatchCurrentHi;
            public bool WatchCurrentLo;
            /// <summary>
            /// As with the end-condition limits, these floats are written and read whatever state
            /// their flags are in.
            /// </summary>
            public float VoltageHi;
            public float VoltageLo;
            public float CurrentHi;
            public float CurrentLo;
        }

        /// <summary>
        /// ステップ情報<br />
        /// (*.csv)に書き込んでいる順に読み込むこと
        /// </summary>
        public struct STEP_INFO
        {
            /// <summary>
            /// On read this is the row position (1 for the first line after the header), not column
            /// 0 of the row. Column 0 is written from this field but ignored when loading, so steps
            /// are renumbered 1..n on every load.
            /// </summary>
            public int StepNo;
            /// <summary>
            /// Column 1 of the step row, read with Convert.ToInt32, so a blank or non-numeric mode
            /// makes the whole read fail.
            /// </summary>
            public int StepMode;
            /// <summary>
            /// Holds columns 2 to 10. OPSetup is never written to the file, so after a read it is
            /// null.
            /// </summary>
            public PARAMETER_INFO ParameterInfo;
            /// <summary>
            /// Holds columns 11 to 24 of the step row.
            /// </summary>
            public END_CONDITION_INFO EndConditionInfo;
            /// <summary>
            /// Holds columns 25 to 32, the end of the 33-field row.
            /// </summary>
            public ERROR_DETECTION_INFO ErrorDetectionInfo;
        }

        /// <summary>
        /// パターンファイル(*.csv)を読み込む
        /// </summary>
        /// <param name="CsvPatternInfo"></param>
        /// <returns></returns>
        public static bool ReadAllCsvPatternFile(ref CSV_PATTERN_INFO[] CsvPatternInfo)
        {
            // A new 100-slot array is made on every call. Slot i holds pattern number i + 1, so
            // slot 0 maps to "001.CSV" and slot 99 to "100.CSV".
            try
            {
                //100件分のパターン情報のエリアを生成して
                CsvPatternInfo = new CSV_PATTERN_INFO[100];

                //100件分のパターン情報を読み込む
                for (int i = 0;i < CsvPatternInfo.Length;i++)
                {
                    // A missing file is not a failure: ReadCsvPatternFile returns true and leaves
                    // that slot at defaults (RepeatCnt 1, series and models None, StepInfo null).
                    // Only a malformed row or an exception returns false. Those cases have already
                    // shown their own message inside ReadCsvPatternFile.
                    if (!ReadCsvPatternFile(i + 1, ref CsvPatternInfo[i]))
                    {
                        //戻り値がFalseの場合
                        //無効化して戻る
                        CsvPatternInfo = null;
                        // A single bad file throws away every slot, including the ones already
                        // loaded, so the caller gets either all 100 patterns or a null array and
                        // false.
                        return false;
                    }
                }

                //戻り値
                return true;
            }
            catch (Exception ex)
            {
                //エラー表示
                Public.MessageBoxShow(ex.Message, MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Hand);

                //無効化して戻る
                CsvPatternInfo = null;
                // Reached only by exceptions raised outside ReadCsvPatternFile, since that method
                // catches its own. The caller again gets null and false.
                return false;
            }
            finally
            {
                // Runs on every exit, including the early return above. Each ReadCsvPatternFile
                // call also runs its own collection, so one ReadAll call forces 101 full
                // collections.
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }

        /// <summary>
        /// パターンファイル(*.csv)を読み込む
        /// </summary>
        /// <param name="PatternNo"></param>
        /// <param name="CsvPatternInfo"></param>
        /// <returns></returns>
        public static bool ReadCsvPatternFile(int PatternNo, ref CSV_PATTERN_INFO CsvPatternInfo)
        {
            // Builds the path PatternFileFolder + "\" + three-digit number + ".CSV", so 7 gives
            // "007.CSV" and 123 gives "123.CSV". Every header field is reset first, so the ref
            // struct never keeps values from an earlier read, even when the file is missing.
            try
            {
                //指定したパターン番号の情報を初期化する
                CsvPatternInfo.PatternNo = PatternNo;
                // A missing header leaves PatternName null. It is written out as an empty first
                // field, because Convert.ToString(null string) yields an empty string, not null.
                CsvPatternInfo.PatternName = null;
                // RepeatCnt starts at 1, not 0, so a pattern without a file runs once.
                CsvPatternInfo.RepeatCnt = 1;
                // The enum members are cast to int because the struct keeps series and model as
                // ints, the same form in which the header stores them.
                CsvPatternInfo.PowerSupplySeries = (int)TablePowerSupply.PowerSupplySeries.None;
                CsvPatternInfo.PowerSupplyModel = (int)TablePowerSupply.NoneModel.None;
                CsvPatternInfo.ElectronicLoadSeries = (int)TableElectronicLoad.ElectronicLoadSeries.None;
                CsvPatternInfo.ElectronicLoadModel = (int)TableElectronicLoad.NoneModel.None;
                // StepInfo is cleared before the file check, so a missing or header-only file
                // never returns a stale step array.
                CsvPatternInfo.StepInfo = null;

                //ファイルパス作成
                string sFileName = Public.XmlSystemInfo.SystemInfo.PatternFileFolder + "\\" + PatternNo.ToString("000") + ".CSV";

                //ファイルの存在チェック
                if (!File.Exists(sFileName))
                {
                    //戻り値
                    return true;
                }

                //ファイルからパターン情報を読み込む
                string[] line = File.ReadAllLines(sFileName, Encoding.Default);

                //ファイルの存在チェック
                if (line != null)
                {
                    //指定したパターン番号の情報を設定する
                    // Mono（IOMAP なし）では '\' が区切りにならないので、区切りを環境のものにしてから名前を取る（Windows では同じ）
                    CsvPatternInfo.PatternNo = Convert.ToInt32(Path.GetFileNameWithoutExtension(sFileName.Replace('\\', Path.DirectorySeparatorChar)));

                    //文字列の存在チェック
                    if (1 <= line.Length)
                    {
                        //カンマで分割する
                        // Only the last five commas split: the five numbers hold none, so a comma
                        // typed into the pattern name stays in the name.
                        string[] splf = Regex.Split(line[0], ",(?=[^,]*(?:,[^,]*){0,4}$)");

                        //配列のサイズチェック
                        if (splf.Length == 6)
                        {
                            //指定したパターン番号の情報を設定する
                            CsvPatternInfo.PatternName = splf[0];                       //パターン名
                            // The regex split returns exactly 6 parts only when the header has at
                            // least five commas. For example "Run,A,3,1,2,4,5" gives "Run,A", "3",
                            // "1", "2", "4", "5", so the name keeps its comma and RepeatCnt is 3.
                            // With fewer than five commas there are fewer than 6 parts, and the
                            // else branch rejects the header.
                            CsvPatternInfo.RepeatCnt = Convert.ToInt32(splf[1]);        //リピート回数
                            // Each number goes through Convert.ToInt32, so an empty or non-numeric
                            // field throws. The catch block below then handles it, not the
                            // size-check message.
                            CsvPatternInfo.PowerSupplySeries = Convert.ToInt32(splf[2]);//PowerSupply:シリーズ
                            CsvPatternInfo.PowerSupplyModel = Convert.ToInt32(splf[3]);//PowerSupply:機種
                            CsvPatternInfo.ElectronicLoadSeries = Convert.ToInt32(splf[4]);//ElectronicLoad:シリーズ
                            CsvPatternInfo.ElectronicLoadModel = Convert.ToInt32(splf[5]);//ElectronicLoad:機種
                        }
                        else
                        {
                            //メッセージ表示
                            Public.MessageBoxShow(Localize.GetResourceString("Msg Text 0002") + System.Environment.NewLine + Localize.GetResourceString("Ctr Text RowNumber") + " : " + "2", Localize.GetResourceString("Ctr Text PatternFile"), MessageBoxButtons.OK, MessageBoxIcon.Hand);

                            //無効化して戻る
                            CsvPatternInfo.StepInfo = null;
                            // Header fields set before this point stay in the ref struct. Only
                            // StepInfo is cleared, and the false result tells the caller to ignore
                            // the rest.
                            return false;
                        }
                    }

                    //文字列の存在チェック
                    if (2 <= line.Length)
                    {
                        //ステップ情報数分のメモリを確保
                        CsvPatternInfo.StepInfo = new STEP_INFO[line.Length - 1];

                        //ステップ情報毎に
                        for (int stepNo = 1;stepNo < line.Length; stepNo++)
                        {
                            //カンマで分割する
                            string[] splf = line[stepNo].Split(',');

                            //配列のサイズチェック
                            if (splf.Length == 33) //ステップ数・・・・・・・・・・・・・・・　1
                            //ﾓｰﾄﾞ・・・・　2
                            //電圧値・・・　3
                            //電流値・・・　4
                            //電力値・・・　5
                            //抵抗値・・・　6
                            //ﾃﾞｨｽﾁｬｰｼﾞ方法　7
                            //Cr_Short・・・・　8
                            //Cr_Open・・・・・　9
                            //レンジ_I・・・・　10
                            //レンジ_V・・・・　11
                            //時間・・・・・・・　12
                            //電圧値具備より・　13
                            //電圧値具備下・・　14
                            //電流値具備上・・　15
                            //電流値具備下・・　16
                            //電力値具備上・・　17
                            //電力値具備下・・　18
                            //時間・・・・・・・　19
                            //電圧上限値・・・　20
                            //電圧下限値・・・　21
                            //電流上限値・・・　22
                            //電流下限値・・・　23
                            //電力上限値・・・　24
                            //電力下限値・・・　25
                            //異常電圧上限条件　26
                            //異常電圧下限条件　27
                            //異常電流上限条件　28
                            //異常電流下限条件　29
                            //異常電圧上限値　　30
                            //異常電圧下限値　　31
                            //異常電流上限値　　32
                            //異常電流下限値
                            {
                                //指定したパターン番号の情報を設定する
                                CsvPatternInfo.StepInfo[stepNo - 1].StepNo = stepNo;//ステップ情報番号
                                CsvPatternInfo.StepInfo[stepNo - 1].StepMode = Convert.ToInt32(splf[1]);//モード
                                // Convert.ToSingle parses with the current culture, the same
                                // culture Convert.ToString used when saving, so text such as "1.5"
                                // reads back only where that culture's decimal separator is used.
                                CsvPatternInfo.StepInfo[stepNo - 1].ParameterInfo.Voltage = Convert.ToSingle(splf[2]);//電圧値
                                CsvPatternInfo.StepInfo[stepNo - 1].ParameterInfo.Current = Convert.ToSingle(splf[3]);//電流値
                                CsvPatternInfo.StepInfo[stepNo - 1].ParameterInfo.Power = Convert.ToSingle(splf[4]);//電力値
                                CsvPatternInfo.StepInfo[stepNo - 1].ParameterInfo.Resistance = Convert.ToSingle(splf[5]);//抵抗値
                                CsvPatternInfo.StepInfo[stepNo - 1].ParameterInfo.DischargeMode = Convert.ToInt32(splf[6]);//ディスチャージ方法
                                // Flags are parsed as an int first, so "0" gives false and any
                                // other integer gives true. Text such as "True" makes
                                // Convert.ToInt32 throw, and the read fails.
                                CsvPatternInfo.StepInfo[stepNo - 1].ParameterInfo.CrShort = Convert.ToBoolean(Convert.ToInt32(splf[7]));//Cr_Short
                                CsvPatternInfo.StepInfo[stepNo - 1].ParameterInfo.CrOpen = Convert.ToBoolean(Convert.ToInt32(splf[8]));//Cr_Open
                                CsvPatternInfo.StepInfo[stepNo - 1].ParameterInfo.RangeCurrent = Convert.ToInt32(splf[9]);//レンジ_I
                                CsvPatternInfo.StepInfo[stepNo - 1].ParameterInfo.RangeVoltage = Convert.ToInt32(splf[10]);//レンジ_V
                                // Columns 11 to 17 are the seven end-condition flags. Their values
                                // start at column 18, which is why the Time value below reads
                                // splf[18].
                                CsvPatternInfo.StepInfo[stepNo - 1].EndConditionInfo.WatchTime = Convert.ToBoolean(Convert.ToInt32(splf[11]));//時間
                                CsvPatternInfo.StepInfo[stepNo - 1].EndConditionInfo.WatchVoltageHi = Convert.ToBoolean(Convert.ToInt32(splf[12]));//	電圧値具備より
                                CsvPatternInfo.StepInfo[stepNo - 1].EndConditionInfo.WatchVoltageLo = Convert.ToBoolean(Convert.ToInt32(splf[13]));//電圧値具備下
                                CsvPatternInfo.StepInfo[stepNo - 1].EndConditionInfo.WatchCurrentHi = Convert.ToBoolean(Convert.ToInt32(splf[14]));//電流値具備上
                                CsvPatternInfo.StepInfo[stepNo - 1].EndConditionInfo.WatchCurrentLo = Convert.ToBoolean(Convert.ToInt32(splf[15]));//電流値具備下
                                CsvPatternInfo.StepInfo[stepNo - 1].EndConditionInfo.WatchPowerHi = Convert.ToBoolean(Convert.ToInt32(splf[16]));//電力値具備上
                                CsvPatternInfo.StepInfo[stepNo - 1].EndConditionInfo.WatchPowerLo = Convert.ToBoolean(Convert.ToInt32(splf[17]));//電力値具備下
                                // Time is the first end-condition value. With the flags above,
                                // columns 18 to 24 complete the end-condition block.
                                CsvPatternInfo.StepInfo[stepNo - 1].EndConditionInfo.Time = Convert.ToSingle(splf[18]);//時間
                                CsvPatternInfo.StepInfo[stepNo - 1].EndConditionInfo.VoltageHi = Convert.ToSingle(splf[19]);//電圧上限値
                                CsvPatternInfo.StepInfo[stepNo - 1].EndConditionInfo.VoltageLo = Convert.ToSingle(splf[20]);//電圧下限値
                                CsvPatternInfo.StepInfo[stepNo - 1].EndConditionInfo.CurrentHi = Convert.ToSingle(splf[21]);//電流上限値
                                CsvPatternInfo.StepInfo[stepNo - 1].EndConditionInfo.CurrentLo = Convert.ToSingle(splf[22]);//電流下限値
                                CsvPatternInfo.StepInfo[stepNo - 1].EndConditionInfo.PowerHi = Convert.ToSingle(splf[23]);//電力上限値
                                CsvPatternInfo.StepInfo[stepNo - 1].EndConditionInfo.PowerLo = Convert.ToSingle(splf[24]);//電力下限値
                                // Columns 25 to 28 are the error-detection flags, stored as 0 or 1
                                // like the end-condition flags.
                                CsvPatternInfo.StepInfo[stepNo - 1].ErrorDetectionInfo.WatchVoltageHi = Convert.ToBoolean(Convert.ToInt32(splf[25]));//異常電圧上限条件
                                CsvPatternInfo.StepInfo[stepNo - 1].ErrorDetectionInfo.WatchVoltageLo = Convert.ToBoolean(Convert.ToInt32(splf[26]));//異常電圧下限条件
                                CsvPatternInfo.StepInfo[stepNo - 1].ErrorDetectionInfo.WatchCurrentHi = Convert.ToBoolean(Convert.ToInt32(splf[27]));//異常電流上限条件
                                CsvPatternInfo.StepInfo[stepNo - 1].ErrorDetectionInfo.WatchCurrentLo = Convert.ToBoolean(Convert.ToInt32(splf[28]));//異常電流下限条件
                                // Columns 29 to 32 hold the error limits. splf[32] is the last
                                // field, so a 33-part row fills every field of the step.
                                CsvPatternInfo.StepInfo[stepNo - 1].ErrorDetectionInfo.VoltageHi = Convert.ToSingle(splf[29]);//異常電圧上限値
                                CsvPatternInfo.StepInfo[stepNo - 1].ErrorDetectionInfo.VoltageLo = Convert.ToSingle(splf[30]);//異常電圧下限値
                                CsvPatternInfo.StepInfo[stepNo - 1].ErrorDetectionInfo.CurrentHi = Convert.ToSingle(splf[31]);//異常電流上限値
                                CsvPatternInfo.StepInfo[stepNo - 1].ErrorDetectionInfo.CurrentLo = Convert.ToSingle(splf[32]);//異常電流下限値
                            }
                            else
                            {
                                //メッセージ表示
                                Public.MessageBoxShow(Localize.GetResourceString("Msg Text 0002") + System.Environment.NewLine + Localize.GetResourceString("Ctr Text RowNumber") + " : " + Convert.ToString(stepNo + 1), Localize.GetResourceString("Ctr Text PatternFile"), MessageBoxButtons.OK, MessageBoxIcon.Hand);

                                //無効化して戻る
                                CsvPatternInfo.StepInfo = null;
                                // A bad row stops the whole read at that row. Rows already parsed
                                // are lost with StepInfo, but the header fields stay set. The row
                                // number shown is stepNo + 1, so the first step row (stepNo 1) is
                                // reported as 2.
                                return false;
                            }
                        }
                    }
                }

                //戻り値
                return true;
            }
            catch (Exception ex)
            {
                //エラー表示
                Public.MessageBoxShow(ex.Message, MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Hand);

                //無効化して戻る
                CsvPatternInfo.StepInfo = null;
                // Any conversion error lands here: empty or non-numeric text, or an int beyond
                // Int32 range (OverflowException). File access errors land here too. The message
                // is the exception text, titled with this class and method name.
                return false;
            }
            finally
            {
                // The collection runs after every read, whether it succeeded, was rejected or
                // threw.
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }

        /// <summary>
        /// パターンファイル(*.csv)を保存する
        /// </summary>
        /// <param name="PatternNo"></param>
        /// <param name="CsvPatternInfo"></param>
        /// <returns></returns>
        public static bool SaveCsvPatternFile(int PatternNo, CSV_PATTERN_INFO CsvPatternInfo)
        {
            // Declared outside the try so the finally block can close the writer even when an
            // exception is thrown partway through writing.
            StreamWriter setFile = null;

            // The path is built the same way as in ReadCsvPatternFile, so the number given here
            // must match the one later passed in to read the file back. The struct's own PatternNo
            // is not used.
            try
            {
                //ファイルパス作成
                string FileName = Public.XmlSystemInfo.SystemInfo.PatternFileFolder + "\\" + PatternNo.ToString("000") + ".CSV";

                //指定したﾌｫﾙﾀﾞが無い
                if (!Directory.Exists(Public.XmlSystemInfo.SystemInfo.PatternFileFolder))
                {
                    //指定したﾌｫﾙﾀﾞを作成する
                    Directory.CreateDirectory(Public.XmlSystemInfo.SystemInfo.PatternFileFolder);
                }

                //ファイルオープン
                setFile = new StreamWriter(FileName, false, Encoding.Default);

                //ファイルに書き込む
                setFile.WriteLine("{0},{1},{2},{3},{4},{5}", Convert.ToString(CsvPatternInfo.PatternName),//パターン名
                                                             Convert.ToString(CsvPatternInfo.RepeatCnt),//リピート回数
                                                             Convert.ToString(CsvPatternInfo.PowerSupplySeries),//PowerSupply:シリーズ
                                                             Convert.ToString(CsvPatternInfo.PowerSupplyModel),//PowerSupply:機種
                                                             Convert.ToString(CsvPatternInfo.ElectronicLoadSeries),//ElectronicLoad:シリーズ
                                                             Convert.ToString(CsvPatternInfo.ElectronicLoadModel));//ElectronicLoad:機種

                //ステップ情報の存在チェック
                if (CsvPatternInfo.StepInfo != null)
                {
                    //ステップ情報数毎に
                    for (int i = 0; i < CsvPatternInfo.StepInfo.Length; i++)
                    {
                        //ファイルに書き込む
                        setFile.WriteLine("{0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},{12},{13},{14},{15},{16},{17},{18},{19},{20},{21},{22},{23},{24},{25},{26},{27},{28},{29},{30},{31},{32}",
                                     Convert.ToString(CsvPatternInfo.StepInfo[i].StepNo),   //ステップ数
                                     Convert.ToString(CsvPatternInfo.StepInfo[i].StepMode), //モード
                                     Convert.ToString(CsvPatternInfo.StepInfo[i].ParameterInfo.Voltage), //電圧値
                                     Convert.ToString(CsvPatternInfo.StepInfo[i].ParameterInfo.Current), //電流値
                                     Convert.ToString(CsvPatternInfo.StepInfo[i].ParameterInfo.Power), //電力値
                                     Convert.ToString(CsvPatternInfo.StepInfo[i].ParameterInfo.Resistance), //抵抗値
                                     Convert.ToString(CsvPatternInfo.StepInfo[i].ParameterInfo.DischargeMode), //ディスチャージ方法
                                     Convert.ToString(Convert.ToInt32(CsvPatternInfo.StepInfo[i].ParameterInfo.CrShort)), //Cr_Short
                                     Convert.ToString(Convert.ToInt32(CsvPatternInfo.StepInfo[i].ParameterInfo.CrOpen)), //Cr_Open
                                     Convert.ToString(CsvPatternInfo.StepInfo[i].ParameterInfo.RangeCurrent), //レンジ_I
                                     Convert.ToString(CsvPatternInfo.StepInfo[i].ParameterInfo.RangeVoltage), //レンジ_V
                                     Convert.ToString(Convert.ToInt32(CsvPatternInfo.StepInfo[i].EndConditionInfo.WatchTime)),      //時間
                                     Convert.ToString(Convert.ToInt32(CsvPatternInfo.StepInfo[i].EndConditionInfo.WatchVoltageHi)), //	電圧値具備より
                                     Convert.ToString(Convert.ToInt32(CsvPatternInfo.StepInfo[i].EndConditionInfo.WatchVoltageLo)), //電圧値具備下
                                     Convert.ToString(Convert.ToInt32(CsvPatternInfo.StepInfo[i].EndConditionInfo.WatchCurrentHi)), //電流値具備上
                                     Convert.ToString(Convert.ToInt32(CsvPatternInfo.StepInfo[i].EndConditionInfo.WatchCurrentLo)), //電流値具備下
                                     Convert.ToString(Convert.ToInt32(CsvPatternInfo.StepInfo[i].EndConditionInfo.WatchPowerHi)),   //電力値具備上
                                     Convert.ToString(Convert.ToInt32(CsvPatternInfo.StepInfo[i].EndConditionInfo.WatchPowerLo)),   //電力値具備下
                                     Convert.ToString(CsvPatternInfo.StepInfo[i].EndConditionInfo.Time),        //時間
                                     Convert.ToString(CsvPatternInfo.StepInfo[i].EndConditionInfo.VoltageHi),   //電圧上限値
                                     Convert.ToString(CsvPatternInfo.StepInfo[i].EndConditionInfo.VoltageLo),   //電圧下限値
                                     Convert.ToString(CsvPatternInfo.StepInfo[i].EndConditionInfo.CurrentHi),   //電流上限値
                                     Convert.ToString(CsvPatternInfo.StepInfo[i].EndConditionInfo.CurrentLo),   //電流下限値
                                     Convert.ToString(CsvPatternInfo.StepInfo[i].EndConditionInfo.PowerHi),     //電力上限値
                                     Convert.ToString(CsvPatternInfo.StepInfo[i].EndConditionInfo.PowerLo),     //電力下限値
                                     Convert.ToString(Convert.ToInt32(CsvPatternInfo.StepInfo[i].ErrorDetectionInfo.WatchVoltageHi)),  //異常電圧上限条件
                                     Convert.ToString(Convert.ToInt32(CsvPatternInfo.StepInfo[i].ErrorDetectionInfo.WatchVoltageLo)),  //異常電圧下限条件
                                     Convert.ToString(Convert.ToInt32(CsvPatternInfo.StepInfo[i].ErrorDetectionInfo.WatchCurrentHi)),  //異常電流上限条件
                                     Convert.ToString(Convert.ToInt32(CsvPatternInfo.StepInfo[i].ErrorDetectionInfo.WatchCurrentLo)),  //異常電流下限条件
                                     Convert.ToString(CsvPatternInfo.StepInfo[i].ErrorDetectionInfo.VoltageHi),   //異常電圧上限値
                                     Convert.ToString(CsvPatternInfo.StepInfo[i].ErrorDetectionInfo.VoltageLo),   //異常電圧下限値
                                     Convert.ToString(CsvPatternInfo.StepInfo[i].ErrorDetectionInfo.CurrentHi),   //異常電流上限値
                                     Convert.ToString(CsvPatternInfo.StepInfo[i].ErrorDetectionInfo.CurrentLo));  //異常電流下限値
                    }

                    //ファイルクローズ
                    setFile.Close();
                }

                //戻り値
                return true;
            }
            catch (Exception ex)
            {
                //エラー表示
                Public.MessageBoxShow(ex.Message, MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Hand);

                //戻り値
                return false;
            }
            finally
            {
                // The writer is created with append set to false, so the file is truncated when it
                // opens. If an exception stops the writing partway, the partial file stays on
                // disk. Closing here covers both that path and the case where StepInfo is null.
                if (setFile != null)
                {
                    //ファイルクローズ
                    setFile.Close();

                    //使用中リソースの開放
                    setFile.Dispose();
                    // Dispose after Close is allowed for a StreamWriter, so reaching this after
                    // the Close inside the try does no harm.
                    setFile = null;
                }

                // Runs whether the save succeeded or failed.
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }

        /// <summary>
        /// パターンファイル(*.csv)を消去する
        /// </summary>
        /// <param name="PatternNo"></param>
        /// <returns></returns>
        public static bool DeleteCsvPatternFile(int PatternNo)
        {
            // Uses the same three-digit path as reading and saving. A file that does not exist is
            // treated as already deleted and returns true, so deleting an unused number twice
            // still succeeds.
            try
            {
                //ファイルパス作成
                string sFileName = Public.XmlSystemInfo.SystemInfo.PatternFileFolder + "\\" + PatternNo.ToString("000") + ".CSV";

                //ファイルの存在チェック
                if (File.Exists(sFileName))
                {
                    //ファイルを削除する
                    File.Delete(sFileName);
                }

                //戻り値
                return true;
            }
            catch (Exception ex)
            {
                //エラー表示
                Public.MessageBoxShow(ex.Message, MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Hand);

                //戻り値
                return false;
            }
            finally
            {
                // As in the other methods, this collection runs after every delete attempt.
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }

        /// <summary>
        /// パターンファイル(*.csv)を読み込む
        /// </summary>
        /// <param name="CsvPatternInfo"></param>
        /// <returns></returns>
        public static bool ImportCsvPatternFile(string FileName, ref CSV_PATTERN_INFO CsvPatternInfo)
        {
            // Same parsing as ReadCsvPatternFile, but the path comes from the caller and PatternNo
            // is kept at 0. It is not taken from the file name, so the caller must assign a number
            // before saving.
            try
            {
                //指定したパターン番号の情報を初期化する
                CsvPatternInfo.PatternNo = 0;
                // All header fields are reset, as in ReadCsvPatternFile, so a missing path returns
                // true with an empty pattern rather than the previous contents.
                CsvPatternInfo.PatternName = null;
                CsvPatternInfo.RepeatCnt = 1;
                CsvPatternInfo.PowerSupplySeries = (int)TablePowerSupply.PowerSupplySeries.None;
                CsvPatternInfo.PowerSupplyModel = (int)TablePowerSupply.NoneModel.None;
                CsvPatternInfo.ElectronicLoadSeries = (int)TableElectronicLoad.ElectronicLoadSeries.None;
                CsvPatternInfo.ElectronicLoadModel = (int)TableElectronicLoad.NoneModel.None;
                CsvPatternInfo.StepInfo = null;

                //ファイルの存在チェック
                if (!File.Exists(FileName))
                {
                    //戻り値
                    return true;
                }

                //ファイルからパターン情報を読み込む
                string[] line = File.ReadAllLines(FileName, Encoding.Default);

                //ファイルの存在チェック
                if (line != null)
                {
                    //指定したパターン番号の情報を設定する
                    CsvPatternInfo.PatternNo = 0;

                    //文字列の存在チェック
                    if (1 <= line.Length)
                    {
                        //カンマで分割する
                        // Only the last five commas split: the five numbers hold none, so a comma
                        // typed into the pattern name stays in the name.
                        string[] splf = Regex.Split(line[0], ",(?=[^,]*(?:,[^,]*){0,4}$)");

                        //配列のサイズチェック
                        if (splf.Length == 6)
                        {
                            //指定したパターン番号の情報を設定する
                            CsvPatternInfo.PatternName = splf[0];                       //パターン名
                            // The regex split here matches the one used by ReadCsvPatternFile, so
                            // a file written by SaveCsvPatternFile imports with the same result.
                            // Only the message key ("Msg Text 0005") differs on failure.
                            CsvPatternInfo.RepeatCnt = Convert.ToInt32(splf[1]);        //リピート回数
                            CsvPatternInfo.PowerSupplySeries = Convert.ToInt32(splf[2]);//PowerSupply:シリーズ
                            CsvPatternInfo.PowerSupplyModel = Convert.ToInt32(splf[3]);//PowerSupply:機種
                            CsvPatternInfo.ElectronicLoadSeries = Convert.ToInt32(splf[4]);//ElectronicLoad:シリーズ
                            CsvPatternInfo.ElectronicLoadModel = Convert.ToInt32(splf[5]);//ElectronicLoad:機種
                        }
                        else
                        {
                            //メッセージ表示
                            Public.MessageBoxShow(Localize.GetResourceString("Msg Text 0005") + System.Environment.NewLine + Localize.GetResourceString("Ctr Text RowNumber") + " : " + "2", Localize.GetResourceString("Ctr Text PatternFile"), MessageBoxButtons.OK, MessageBoxIcon.Hand);

                            //無効化して戻る
                            CsvPatternInfo.StepInfo = null;
                            // As in ReadCsvPatternFile, the header values already set stay in the
                            // struct. StepInfo is cleared and false is returned.
                            return false;
                        }
                    }

                    //文字列の存在チェック
                    if (2 <= line.Length)
                    {
                        //ステップ情報数分のメモリを確保
                        CsvPatternInfo.StepInfo = new STEP_INFO[line.Length - 1];

                        //ステップ情報毎に
                        for (int stepNo = 1; stepNo < line.Length; stepNo++)
                        {
                            //カンマで分割する
                            string[] splf = line[stepNo].Split(',');

                            //配列のサイズチェック
                            if (splf.Length == 33) //ステップ数・・・・・・・・・・・・・・・　1
                            //ﾓｰﾄﾞ・・・・　2
                            //電圧値・・・　3
                            //電流値・・・　4
                            //電力値・・・　5
                            //抵抗値・・・　6
                            //ﾃﾞｨｽﾁｬｰｼﾞ方法　7
                            //Cr_Short・・・・　8
                            //Cr_Open・・・・・　9
                            //レンジ_I・・・・　10
                            //レンジ_V・・・・　11
                            //時間・・・・・・・　12
                            //電圧値具備より・　13
                            //電圧値具備下・・　14
                            //電流値具備上・・　15
                            //電流値具備下・・　16
                            //電力値具備上・・　17
                            //電力値具備下・・　18
                            //時間・・・・・・・　19
                            //電圧上限値・・・　20
                            //電圧下限値・・・　21
                            //電流上限値・・・　22
                            //電流下限値・・・　23
                            //電力上限値・・・　24
                            //電力下限値・・・　25
                            //異常電圧上限条件　26
                            //異常電圧下限条件　27
                            //異常電流上限条件　28
                            //異常電流下限条件　29
                            //異常電圧上限値　　30
                            //異常電圧下限値　　31
                            //異常電流上限値　　32
                            //異常電流下限値
                            {
                                //指定したパターン番号の情報を設定する
                                CsvPatternInfo.StepInfo[stepNo - 1].StepNo = stepNo;//ステップ情報番号
                                // Column 0 is ignored here too, and StepNo comes from the row
                                // position, so an imported file with step numbers 5, 9 and 12
                                // loads as 1, 2 and 3.
                                CsvPatternInfo.StepInfo[stepNo - 1].StepMode = Convert.ToInt32(splf[1]);//モード
                                CsvPatternInfo.StepInfo[stepNo - 1].ParameterInfo.Voltage = Convert.ToSingle(splf[2]);//電圧値
                                CsvPatternInfo.StepInfo[stepNo - 1].ParameterInfo.Current = Convert.ToSingle(splf[3]);//電流値
                                CsvPatternInfo.StepInfo[stepNo - 1].ParameterInfo.Power = Convert.ToSingle(splf[4]);//電力値
                                CsvPatternInfo.StepInfo[stepNo - 1].ParameterInfo.Resistance = Convert.ToSingle(splf[5]);//抵抗値
                                CsvPatternInfo.StepInfo[stepNo - 1].ParameterInfo.DischargeMode = Convert.ToInt32(splf[6]);//ディスチャ-ジ方法
                                CsvPatternInfo.StepInfo[stepNo - 1].ParameterInfo.CrShort = Convert.ToBoolean(Convert.ToInt32(splf[7]));//Cr_Short
                                CsvPatternInfo.StepInfo[stepNo - 1].ParameterInfo.CrOpen = Convert.ToBoolean(Convert.ToInt32(splf[8]));//Cr_Open
                                CsvPatternInfo.StepInfo[stepNo - 1].ParameterInfo.RangeCurrent = Convert.ToInt32(splf[9]);//レンジ_I
                                CsvPatternInfo.StepInfo[stepNo - 1].ParameterInfo.RangeVoltage = Convert.ToInt32(splf[10]);//レンジ_V
                                // The seven end-condition flags again sit in columns 11 to 17, and
                                // the values in 18 to 24, the same order the writers use.
                                CsvPatternInfo.StepInfo[stepNo - 1].EndConditionInfo.WatchTime = Convert.ToBoolean(Convert.ToInt32(splf[11]));//時間
                                CsvPatternInfo.StepInfo[stepNo - 1].EndConditionInfo.WatchVoltageHi = Convert.ToBoolean(Convert.ToInt32(splf[12]));//	電圧値具備より
                                CsvPatternInfo.StepInfo[stepNo - 1].EndConditionInfo.WatchVoltageLo = Convert.ToBoolean(Convert.ToInt32(splf[13]));//電圧値具備下
                                CsvPatternInfo.StepInfo[stepNo - 1].EndConditionInfo.WatchCurrentHi = Convert.ToBoolean(Convert.ToInt32(splf[14]));//電流値具備上
                                CsvPatternInfo.StepInfo[stepNo - 1].EndConditionInfo.WatchCurrentLo = Convert.ToBoolean(Convert.ToInt32(splf[15]));//電流値具備下
                                CsvPatternInfo.StepInfo[stepNo - 1].EndConditionInfo.WatchPowerHi = Convert.ToBoolean(Convert.ToInt32(splf[16]));//電力値具備上
                                CsvPatternInfo.StepInfo[stepNo - 1].EndConditionInfo.WatchPowerLo = Convert.ToBoolean(Convert.ToInt32(splf[17]));//電力値具備下
                                CsvPatternInfo.StepInfo[stepNo - 1].EndConditionInfo.Time = Convert.ToSingle(splf[18]);//時間
                                CsvPatternInfo.StepInfo[stepNo - 1].EndConditionInfo.VoltageHi = Convert.ToSingle(splf[19]);//電圧上限値
                                CsvPatternInfo.StepInfo[stepNo - 1].EndConditionInfo.VoltageLo = Convert.ToSingle(splf[20]);//電圧下限値
                                CsvPatternInfo.StepInfo[stepNo - 1].EndConditionInfo.CurrentHi = Convert.ToSingle(splf[21]);//電流上限値
                                CsvPatternInfo.StepInfo[stepNo - 1].EndConditionInfo.CurrentLo = Convert.ToSingle(splf[22]);//電流下限値
                                CsvPatternInfo.StepInfo[stepNo - 1].EndConditionInfo.PowerHi = Convert.ToSingle(splf[23]);//電力上限値
                                CsvPatternInfo.StepInfo[stepNo - 1].EndConditionInfo.PowerLo = Convert.ToSingle(splf[24]);//電力下限値
                                // The error-detection block again takes columns 25 to 32: four 0/1
                                // flags, then the four matching limits.
                                CsvPatternInfo.StepInfo[stepNo - 1].ErrorDetectionInfo.WatchVoltageHi = Convert.ToBoolean(Convert.ToInt32(splf[25]));//異常電圧上限条件
                                CsvPatternInfo.StepInfo[stepNo - 1].ErrorDetectionInfo.WatchVoltageLo = Convert.ToBoolean(Convert.ToInt32(splf[26]));//異常電圧下限条件
                                CsvPatternInfo.StepInfo[stepNo - 1].ErrorDetectionInfo.WatchCurrentHi = Convert.ToBoolean(Convert.ToInt32(splf[27]));//異常電流上限条件
                                CsvPatternInfo.StepInfo[stepNo - 1].ErrorDetectionInfo.WatchCurrentLo = Convert.ToBoolean(Convert.ToInt32(splf[28]));//異常電流下限条件
                                CsvPatternInfo.StepInfo[stepNo - 1].ErrorDetectionInfo.VoltageHi = Convert.ToSingle(splf[29]);//異常電圧上限値
                                CsvPatternInfo.StepInfo[stepNo - 1].ErrorDetectionInfo.VoltageLo = Convert.ToSingle(splf[30]);//異常電圧下限値
                                CsvPatternInfo.StepInfo[stepNo - 1].ErrorDetectionInfo.CurrentHi = Convert.ToSingle(splf[31]);//異常電流上限値
                                CsvPatternInfo.StepInfo[stepNo - 1].ErrorDetectionInfo.CurrentLo = Convert.ToSingle(splf[32]);//異常電流下限値
                            }
                            else
                            {
                                //メッセージ表示
                                Public.MessageBoxShow(Localize.GetResourceString("Msg Text 0005") + System.Environment.NewLine + Localize.GetResourceString("Ctr Text RowNumber") + " : " + Convert.ToString(stepNo + 1), Localize.GetResourceString("Ctr Text PatternFile"), MessageBoxButtons.OK, MessageBoxIcon.Hand);

                                //無効化して戻る
                                CsvPatternInfo.StepInfo = null;
                                // The reported row number is stepNo + 1, matching
                                // ReadCsvPatternFile, and one bad row ends the import with
                                // StepInfo null.
                                return false;
                            }
                        }
                    }
                }

                //戻り値
                return true;
            }
            catch (Exception ex)
            {
                //エラー表示
                Public.MessageBoxShow(ex.Message, MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Hand);

                //無効化して戻る
                CsvPatternInfo.StepInfo = null;
                // A parse or file access exception ends here with StepInfo null. The header values
                // already parsed and PatternNo 0 remain.
                return false;
            }
            finally
            {
                // Runs whether the import succeeded or failed.
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }

        /// <summary>
        /// パターンファイル(*.csv)を保存する
        /// </summary>
        /// <param name="FileName"></param>
        /// <param name="CsvPatternInfo"></param>
        /// <returns></returns>
        public static bool ExportCsvPatternFile(string FileName, CSV_PATTERN_INFO CsvPatternInfo)
        {
            // Held outside the try, like in SaveCsvPatternFile, so the finally block can close the
            // writer when a write throws.
            StreamWriter setFile = null;

            // The pattern folder is created if it is missing, whatever directory FileName points
            // to. The output file's own directory is never created, so a path into a missing
            // folder makes the StreamWriter constructor throw, and the method returns false.
            try
            {
                //指定したﾌｫﾙﾀﾞが無い
                if (!Directory.Exists(Public.XmlSystemInfo.SystemInfo.PatternFileFolder))
                {
                    //指定したﾌｫﾙﾀﾞを作成する
                    Directory.CreateDirectory(Public.XmlSystemInfo.SystemInfo.PatternFileFolder);
                }

                //ファイルオープン
                setFile = new StreamWriter(FileName, false, Encoding.Default);

                //ファイルに書き込む
                setFile.WriteLine("{0},{1},{2},{3},{4},{5}", Convert.ToString(CsvPatternInfo.PatternName),//パターン名
                                                             Convert.ToString(CsvPatternInfo.RepeatCnt),//リピート回数
                                                             Convert.ToString(CsvPatternInfo.PowerSupplySeries),//PowerSupply:シリーズ
                                                             Convert.ToString(CsvPatternInfo.PowerSupplyModel),//PowerSupply:機種
                                                             Convert.ToString(CsvPatternInfo.ElectronicLoadSeries),//ElectronicLoad:シリーズ
                                                             Convert.ToString(CsvPatternInfo.ElectronicLoadModel));//ElectronicLoad:機種

                //ステップ情報の存在チェック
                if (CsvPatternInfo.StepInfo != null)
                {
                    //ステップ情報数毎に
                    for (int i = 0;i < CsvPatternInfo.StepInfo.Length;i++)
                    {
                        //ファイルに書き込む
                        setFile.WriteLine("{0},{1},{2},{3},{4},{5},{6},{7},{8},{9},{10},{11},{12},{13},{14},{15},{16},{17},{18},{19},{20},{21},{22},{23},{24},{25},{26},{27},{28},{29},{30},{31},{32}",
                                                     Convert.ToString(CsvPatternInfo.StepInfo[i].StepNo),      //ステップ数
                                                     Convert.ToString(CsvPatternInfo.StepInfo[i].StepMode),    //モード
                                                     Convert.ToString(CsvPatternInfo.StepInfo[i].ParameterInfo.Voltage), //電圧値
                                                     Convert.ToString(CsvPatternInfo.StepInfo[i].ParameterInfo.Current), //電流値
                                                     Convert.ToString(CsvPatternInfo.StepInfo[i].ParameterInfo.Power), //電力値
                                                     Convert.ToString(CsvPatternInfo.StepInfo[i].ParameterInfo.Resistance), //抵抗値
                                                     Convert.ToString(CsvPatternInfo.StepInfo[i].ParameterInfo.DischargeMode), //ディスチャージ方法
                                                     Convert.ToString(Convert.ToInt32(CsvPatternInfo.StepInfo[i].ParameterInfo.CrShort)), //Cr_Short
                                                     Convert.ToString(Convert.ToInt32(CsvPatternInfo.StepInfo[i].ParameterInfo.CrOpen)), //Cr_Open
                                                     Convert.ToString(CsvPatternInfo.StepInfo[i].ParameterInfo.RangeCurrent), //レンジ_I
                                                     Convert.ToString(CsvPatternInfo.StepInfo[i].ParameterInfo.RangeVoltage), //レンジ_V
                                                     Convert.ToString(Convert.ToInt32(CsvPatternInfo.StepInfo[i].EndConditionInfo.WatchTime)), //時間
                                                     Convert.ToString(Convert.ToInt32(CsvPatternInfo.StepInfo[i].EndConditionInfo.WatchVoltageHi)), //電圧値具備より
                                                     Convert.ToString(Convert.ToInt32(CsvPatternInfo.StepInfo[i].EndConditionInfo.WatchVoltageLo)), //電圧値具備下
                                                     Convert.ToString(Convert.ToInt32(CsvPatternInfo.StepInfo[i].EndConditionInfo.WatchCurrentHi)), //電流値具備上
                                                     Convert.ToString(Convert.ToInt32(CsvPatternInfo.StepInfo[i].EndConditionInfo.WatchCurrentLo)), //電流値具備下
                                                     Convert.ToString(Convert.ToInt32(CsvPatternInfo.StepInfo[i].EndConditionInfo.WatchPowerHi)), //電力値具備上
                                                     Convert.ToString(Convert.ToInt32(CsvPatternInfo.StepInfo[i].EndConditionInfo.WatchPowerLo)), //電力値具備下
                                                     Convert.ToString(CsvPatternInfo.StepInfo[i].EndConditionInfo.Time),        //時間
                                                     Convert.ToString(CsvPatternInfo.StepInfo[i].EndConditionInfo.VoltageHi), //電圧上限値
                                                     Convert.ToString(CsvPatternInfo.StepInfo[i].EndConditionInfo.VoltageLo), //電圧下限値
                                                     Convert.ToString(CsvPatternInfo.StepInfo[i].EndConditionInfo.CurrentHi), //電流上限値
                                                     Convert.ToString(CsvPatternInfo.StepInfo[i].EndConditionInfo.CurrentLo), //電流下限値
                                                     Convert.ToString(CsvPatternInfo.StepInfo[i].EndConditionInfo.PowerHi),   //電力上限値
                                                     Convert.ToString(CsvPatternInfo.StepInfo[i].EndConditionInfo.PowerLo),   //電力下限値
                                                     Convert.ToString(Convert.ToInt32(CsvPatternInfo.StepInfo[i].ErrorDetectionInfo.WatchVoltageHi)), //異常電圧上限条件
                                                     Convert.ToString(Convert.ToInt32(CsvPatternInfo.StepInfo[i].ErrorDetectionInfo.WatchVoltageLo)), //異常電圧下限条件
                                                     Convert.ToString(Convert.ToInt32(CsvPatternInfo.StepInfo[i].ErrorDetectionInfo.WatchCurrentHi)), //異常電流上限条件
                                                     Convert.ToString(Convert.ToInt32(CsvPatternInfo.StepInfo[i].ErrorDetectionInfo.WatchCurrentLo)), //異常電流下限条件
                                                     Convert.ToString(CsvPatternInfo.StepInfo[i].ErrorDetectionInfo.VoltageHi), //異常電圧上限値
                                                     Convert.ToString(CsvPatternInfo.StepInfo[i].ErrorDetectionInfo.VoltageLo), //異常電圧下限値
                                                     Convert.ToString(CsvPatternInfo.StepInfo[i].ErrorDetectionInfo.CurrentHi), //異常電流上限値
                                                     Convert.ToString(CsvPatternInfo.StepInfo[i].ErrorDetectionInfo.CurrentLo));  //異常電流下限値
                    }

                    //ファイルクローズ
                    setFile.Close();
                }

                //戻り値
                return true;
            }
            catch (Exception ex)
            {
                //エラー表示
                Public.MessageBoxShow(ex.Message, MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK, MessageBoxIcon.Hand);

                //戻り値
                return false;
            }
            finally
            {
                // The file was truncated when the writer opened (append false), so a failure
                // partway leaves a partial file at FileName. Closing here also covers the case
                // where StepInfo is null.
                if (setFile != null)
                {
                    //ファイルクローズ
                    setFile.Close();

                    //使用中リソースの開放
                    setFile.Dispose();
                    setFile = null;
                }

                // As in every other method, a full collection is forced before returning.
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }

    }
}
