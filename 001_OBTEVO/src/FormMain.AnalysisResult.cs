/*
 * Fills the analysis result grid from an array of per-file sample records, and prints one page
 * holding that grid and the analysis chart. mDisplayDataAnalysisResult clears the grid and writes
 * one row per file. Each row with chart data gets its duration, average voltage and current,
 * integrated current, power from the averages, and per-file maxima. When the step checkbox is
 * ticked, rows for each step follow each file's row, and two or more files add an average row and
 * a maximum row at the end. mPrintPage reads the grid's visible columns, header texts, widths and
 * cell formats, so a page shows whatever the last fill left. Both methods report exceptions in a
 * message box and force a garbage collection afterwards.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using NationalInstruments.NI4882;
using Microsoft.VisualBasic.FileIO;
using Converter = OBTEVO;
using System.Windows.Forms.DataVisualization.Charting;
using System.ComponentModel;
using System.Management;



namespace OBTEVO
{
    /// <summary>
    /// FormMain の概要の説明です。
    /// </summary>
    public partial class FormMain : System.Windows.Forms.Form
    {

        /// <summary>
        /// The analysis chart is a separate Chart instance from the live test chart, so settings on
        /// one do not carry over to the other.
        /// </summary>
        private System.Windows.Forms.DataVisualization.Charting.Chart chartAnalysisChart;
        /// <summary>
        /// Shared by both methods: the fill writes cells by column name (ChannelNo, FileName,
        /// ArrayNo, Time, Voltage, Current, Power, PowerIV, VMax, IMax, PMax, Chart), and printing
        /// reads the visible columns back by index.
        /// </summary>
        private System.Windows.Forms.DataGridView dataGridViewAnalysisResult;
        /// <summary>
        /// Printing reads this text; if it is empty or only whitespace, no title line is printed
        /// and everything below moves up by three vertical units.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxAnalysisPrintTitle;
        /// <summary>
        /// Read only while the grid is being filled, so ticking or clearing it changes the grid
        /// only after the fill runs again.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBoxAnalysisChartStep;
        /// <summary>
        /// Within these methods this chart is used only to tell which chart raised a mouse click.
        /// </summary>
        private System.Windows.Forms.DataVisualization.Charting.Chart chartTestChart;


        /// <summary>
        /// Each element stands for one file. ChartInfo is its time-ordered sample array, whose Time
        /// values are treated as seconds: they are divided by 3600 and passed to TimeSpan as
        /// seconds. A null array leaves the grid empty.
        /// </summary>
        private void mDisplayDataAnalysisResult( ANALYSIS_INFO[] AnalysisInfo )
        {
            // Everything, including the null check, sits inside the try, so the finally block's
            // forced collection runs even on the early return.
            try {
                // 解析リスト 初期化
                dataGridViewAnalysisResult.Rows.Clear();
                // The grid is cleared before this check, so passing null empties the grid and does
                // nothing else.
                if( AnalysisInfo == null ) return;

                // 解析リスト 表示
                int iReclutArry = -1;
                // These three arrays are indexed by file, not by grid row. The voltage and current
                // arrays first hold sums and are then overwritten with averages. The average row
                // reads all three again after the loop.
                double[] dbVoltageTotal = new double[ AnalysisInfo.Length ];
                double[] dbCurrentTotal = new double[ AnalysisInfo.Length ];
                // Each entry sums current multiplied by elapsed hours over one file. Voltage does
                // not enter this sum.
                double[] dbPowerTotal = new double[ AnalysisInfo.Length ];
                // These step accumulators are declared once for the whole call, but each file's
                // step pass resets them from its first sample before using them.
                int iStepPointCnt = 0;
                int iStepNoOld = 0;
                double dbVoltageStep = 0.0f;
                double dbCurrentStep = 0.0f;
                double dbPowerStep = 0.0f;
                // Shared between the file row and its step rows. Each file row sets it before
                // writing PowerIV, and each step close sets it again.
                double dbPowerIVStep = 0.0f;
                // MinValue starts each maximum so the first sample always replaces it. dbTimeStep
                // is reset per file before use.
                double dbTimeStep = double.MinValue;
                // dbTimeMax feeds only the Time cell of the maximum row.
                double dbTimeMax = double.MinValue;
                // These maxima run over all files for the maximum row; each file row shows its own.
                double dbVoltageMax = double.MinValue;
                double dbCurrentMax = double.MinValue;
                double dbPowerMax = double.MinValue;
                // Compared with the running total after every sample, so it ends as the largest
                // running total reached in any file.
                double dbPowerTotalMax = double.MinValue;
                // This holds one sample's current times voltage during the step pass. The step
                // maximum for PMax compares against it.
                double dbStepPower;
                // タイトル表示
                if( checkBoxAnalysisChartStep.CheckState == CheckState.Checked ) {
                    // Step rows reuse the FileName column for the step mode name, so its header
                    // names both.
                    dataGridViewAnalysisResult.Columns[ "FileName" ].HeaderText = Localize.GetResourceString( "Ctr Text FileName" ) + " / " + Localize.GetResourceString( "Ctr Text Step" );
                } else {
                    // The header is set on every call, so clearing the checkbox and filling again
                    // restores the plain file-name header.
                    dataGridViewAnalysisResult.Columns[ "FileName" ].HeaderText = Localize.GetResourceString( "Ctr Text FileName" );
                }
                // 値表示
                if( AnalysisInfo != null ) {
                    // The grid row index advances by one for each file row and by one for each
                    // step row, so file rows are spread apart when steps are shown.
                    for( int iArrayCnt = 0 ; iArrayCnt < AnalysisInfo.Length ; iArrayCnt++ ) {
                        // セルの追加
                        dataGridViewAnalysisResult.Rows.Add();
                        // iReclutArry is the grid row index. It runs ahead of iArrayCnt once step
                        // rows are inserted.
                        iReclutArry++;
                        // CH
                        dataGridViewAnalysisResult[ "ChannelNo", iReclutArry ].ReadOnly = true;
                        // Only file rows set ChannelNo; step rows leave it empty. The "00" format
                        // shows 3 as 03.
                        dataGridViewAnalysisResult[ "ChannelNo", iReclutArry ].Style.BackColor = SystemColors.Control;
                        dataGridViewAnalysisResult[ "ChannelNo", iReclutArry ].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        // ChannelNo is typed as Int32 on file rows but as String on the average
                        // and maximum rows, which hold localised labels in this column.
                        dataGridViewAnalysisResult[ "ChannelNo", iReclutArry ].ValueType = Type.GetType( "System.Int32" );
                        dataGridViewAnalysisResult[ "ChannelNo", iReclutArry ].Style.Format = "00";
                        // Printing later turns the "00" format into "{0:00}", so the page also
                        // shows 03 for channel 3.
                        dataGridViewAnalysisResult[ "ChannelNo", iReclutArry ].Value = AnalysisInfo[ iArrayCnt ].ChannelNo;
                        // FileName
                        dataGridViewAnalysisResult[ "FileName", iReclutArry ].ReadOnly = true;
                        dataGridViewAnalysisResult[ "FileName", iReclutArry ].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        dataGridViewAnalysisResult[ "FileName", iReclutArry ].ValueType = Type.GetType( "System.String" );
                        // Written for every file, including files whose ChartInfo is null.
                        dataGridViewAnalysisResult[ "FileName", iReclutArry ].Value = AnalysisInfo[ iArrayCnt ].FileName;
                        // ARRAY No
                        dataGridViewAnalysisResult[ "ArrayNo", iReclutArry ].ReadOnly = true;
                        dataGridViewAnalysisResult[ "ArrayNo", iReclutArry ].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        // The ArrayNo cell is written only for file rows, so step, average and
                        // maximum rows leave it empty.
                        dataGridViewAnalysisResult[ "ArrayNo", iReclutArry ].ValueType = Type.GetType( "System.Int32" );
                        // This holds the index into AnalysisInfo, which differs from the grid row
                        // once step rows appear above.
                        dataGridViewAnalysisResult[ "ArrayNo", iReclutArry ].Value = iArrayCnt;

                        // グラフ情報無かったらフォームに表示しない
                        if( AnalysisInfo[ iArrayCnt ].ChartInfo == null ) continue;

                        // datagridViewAnalysisResultの値を計算
                        double dbPowerChartPoint = 0;
                        // These per-file maxima restart at MinValue for each file. The
                        // dbVoltageMax family declared above keeps running across all files.
                        double dbVoltageFileMax = double.MinValue, dbCurrentFileMax = double.MinValue, dbPowerFileMax = double.MinValue;
                        // This point is reached only when ChartInfo is non-null. Files without it
                        // keep a row holding only CH, file name and index, and their entries in
                        // the total arrays stay 0.
                        dbPowerTotal[ iArrayCnt ] = 0;
                        // This pass sums voltage and current and integrates current over time. It
                        // also updates both the per-file and the all-file maxima in a single
                        // sweep.
                        for( int iChartInfoCnt = 0 ; iChartInfoCnt < AnalysisInfo[ iArrayCnt ].ChartInfo.Length ; iChartInfoCnt++ ) {
                            // 合計計算
                            dbVoltageTotal[ iArrayCnt ] += AnalysisInfo[ iArrayCnt ].ChartInfo[ iChartInfoCnt ].Voltage;
                            dbCurrentTotal[ iArrayCnt ] += AnalysisInfo[ iArrayCnt ].ChartInfo[ iChartInfoCnt ].Current;
                            // ポイント ワット数
                            dbPowerChartPoint = AnalysisInfo[ iArrayCnt ].ChartInfo[ iChartInfoCnt ].Voltage * AnalysisInfo[ iArrayCnt ].ChartInfo[ iChartInfoCnt ].Current;
                            // 放衆滑時の演算
                            if( AnalysisInfo[ iArrayCnt ].ChartInfo[ iChartInfoCnt ].Current > 0.0f && iChartInfoCnt != 0 ) {
                                double dbPowerCalc;
                                // 積算ワット秒（ワット時）を計算、iChartInfoCntの時間 - iChartInfoCnt-1の時間
                                dbPowerCalc = ( ( AnalysisInfo[ iArrayCnt ].ChartInfo[ iChartInfoCnt ].Time - AnalysisInfo[ iArrayCnt ].ChartInfo[ iChartInfoCnt -1 ].Time ) / 3600f ) * AnalysisInfo[ iArrayCnt ].ChartInfo[ iChartInfoCnt ].Current;
                                dbPowerTotal[ iArrayCnt ] += dbPowerCalc;
                            }
                            // 最大
                            if( dbTimeMax < AnalysisInfo[ iArrayCnt ].ChartInfo[ iChartInfoCnt ].Time ) dbTimeMax = AnalysisInfo[ iArrayCnt ].ChartInfo[ iChartInfoCnt ].Time;
                            if( dbVoltageMax < AnalysisInfo[ iArrayCnt ].ChartInfo[ iChartInfoCnt ].Voltage ) dbVoltageMax = AnalysisInfo[ iArrayCnt ].ChartInfo[ iChartInfoCnt ].Voltage;
                            if( dbCurrentMax < AnalysisInfo[ iArrayCnt ].ChartInfo[ iChartInfoCnt ].Current ) dbCurrentMax = AnalysisInfo[ iArrayCnt ].ChartInfo[ iChartInfoCnt ].Current;
                            if( dbPowerMax < dbPowerChartPoint ) dbPowerMax = dbPowerChartPoint;
                            // This check sits inside the sample loop, so it sees every
                            // intermediate value of the running total.
                            if( dbPowerTotalMax < dbPowerTotal[ iArrayCnt ] ) dbPowerTotalMax = dbPowerTotal[ iArrayCnt ];
                            // These three feed this file's VMax, IMax and PMax cells. PMax
                            // compares each sample's own voltage times current, not the PowerIV
                            // product of averages.
                            if( dbVoltageFileMax < AnalysisInfo[ iArrayCnt ].ChartInfo[ iChartInfoCnt ].Voltage ) dbVoltageFileMax = AnalysisInfo[ iArrayCnt ].ChartInfo[ iChartInfoCnt ].Voltage;
                            if( dbCurrentFileMax < AnalysisInfo[ iArrayCnt ].ChartInfo[ iChartInfoCnt ].Current ) dbCurrentFileMax = AnalysisInfo[ iArrayCnt ].ChartInfo[ iChartInfoCnt ].Current;
                            if( dbPowerFileMax < dbPowerChartPoint ) dbPowerFileMax = dbPowerChartPoint;
                        }
                        // 平均計算
                        dbVoltageTotal[ iArrayCnt ] = dbVoltageTotal[ iArrayCnt ] / AnalysisInfo[ iArrayCnt ].ChartInfo.Length;
                        dbCurrentTotal[ iArrayCnt ] = dbCurrentTotal[ iArrayCnt ] / AnalysisInfo[ iArrayCnt ].ChartInfo.Length;
                        // This is the average voltage times the average current, not the average
                        // of per-sample power. Samples of 4.0 V at 1.0 A and 3.0 V at 2.0 A give
                        // 3.5 × 1.5 = 5.25, while the mean of 4.0 W and 6.0 W is 5.0.
                        dbPowerIVStep = dbVoltageTotal[ iArrayCnt ] * dbCurrentTotal[ iArrayCnt ];

                        // 時間
                        dataGridViewAnalysisResult[ "Time", iReclutArry ].ReadOnly = true;
                        dataGridViewAnalysisResult[ "Time", iReclutArry ].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        dataGridViewAnalysisResult[ "Time", iReclutArry ].ValueType = Type.GetType( "System.String" );
                        // Duration is the last sample's Time, rounded to whole seconds by
                        // Convert.ToInt32, with halves going to the even neighbour (12.5 becomes
                        // 12). A value of 3725.4 shows as 01:02:05, and a day or more adds a day
                        // part, as in 1.01:00:00.
                        TimeSpan tSpan = new TimeSpan( 0, 0, 0, Convert.ToInt32( AnalysisInfo[ iArrayCnt ].ChartInfo[ AnalysisInfo[ iArrayCnt ].ChartInfo.Length - 1 ].Time ), 0 );
                        // TimeSpan.ToString gives hh:mm:ss. The cell's ValueType is String, so no
                        // Style.Format is set here.
                        dataGridViewAnalysisResult[ "Time", iReclutArry ].Value = tSpan.ToString();
                        // 電圧
                        dataGridViewAnalysisResult[ "Voltage", iReclutArry ].ReadOnly = true;
                        dataGridViewAnalysisResult[ "Voltage", iReclutArry ].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        dataGridViewAnalysisResult[ "Voltage", iReclutArry ].ValueType = Type.GetType( "System.String" );
                        dataGridViewAnalysisResult[ "Voltage", iReclutArry ].Style.Format = "0.000";
                        // The value stored is a double even though ValueType is String. The
                        // "0.000" format shows 3.14159 as 3.142, and printing applies the same
                        // format string.
                        dataGridViewAnalysisResult[ "Voltage", iReclutArry ].Value = dbVoltageTotal[ iArrayCnt ];
                        // 電流
                        dataGridViewAnalysisResult[ "Current", iReclutArry ].ReadOnly = true;
                        dataGridViewAnalysisResult[ "Current", iReclutArry ].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        dataGridViewAnalysisResult[ "Current", iReclutArry ].ValueType = Type.GetType( "System.String" );
                        dataGridViewAnalysisResult[ "Current", iReclutArry ].Style.Format = "0.000";
                        // This holds the plain mean of the file's current samples, as computed
                        // above.
                        dataGridViewAnalysisResult[ "Current", iReclutArry ].Value = dbCurrentTotal[ iArrayCnt ];
                        // 積算ワット時
                        dataGridViewAnalysisResult[ "Power", iReclutArry ].ReadOnly = true;
                        dataGridViewAnalysisResult[ "Power", iReclutArry ].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        dataGridViewAnalysisResult[ "Power", iReclutArry ].ValueType = Type.GetType( "System.String" );
                        dataGridViewAnalysisResult[ "Power", iReclutArry ].Style.Format = "0.000";
                        // This is the file's integrated current from the first sample loop, not
                        // the PowerIV product.
                        dataGridViewAnalysisResult[ "Power", iReclutArry ].Value = dbPowerTotal[ iArrayCnt ];
                        // Only visible columns are copied into the printed table, so making Power,
                        // PowerIV and PMax visible here also puts them on the page.
                        dataGridViewAnalysisResult.Columns[ "Power" ].Visible = true;
                        // ワット
                        dataGridViewAnalysisResult[ "PowerIV", iReclutArry ].ReadOnly = true;
                        dataGridViewAnalysisResult[ "PowerIV", iReclutArry ].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        dataGridViewAnalysisResult[ "PowerIV", iReclutArry ].ValueType = Type.GetType( "System.String" );
                        dataGridViewAnalysisResult[ "PowerIV", iReclutArry ].Style.Format = "0.000";
                        // This shows the product of average voltage and average current worked out
                        // above.
                        dataGridViewAnalysisResult[ "PowerIV", iReclutArry ].Value = dbPowerIVStep;
                        dataGridViewAnalysisResult.Columns[ "PowerIV" ].Visible = true;
                        // 最大電圧
                        dataGridViewAnalysisResult[ "VMax", iReclutArry ].ReadOnly = true;
                        dataGridViewAnalysisResult[ "VMax", iReclutArry ].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        dataGridViewAnalysisResult[ "VMax", iReclutArry ].ValueType = Type.GetType( "System.String" );
                        dataGridViewAnalysisResult[ "VMax", iReclutArry ].Style.Format = "0.000";
                        // These maxima come from this file alone. The maximum row instead uses the
                        // maxima across all files.
                        dataGridViewAnalysisResult[ "VMax", iReclutArry ].Value = dbVoltageFileMax;
                        // 最大電流
                        dataGridViewAnalysisResult[ "IMax", iReclutArry ].ReadOnly = true;
                        dataGridViewAnalysisResult[ "IMax", iReclutArry ].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        dataGridViewAnalysisResult[ "IMax", iReclutArry ].ValueType = Type.GetType( "System.String" );
                        dataGridViewAnalysisResult[ "IMax", iReclutArry ].Style.Format = "0.000";
                        dataGridViewAnalysisResult[ "IMax", iReclutArry ].Value = dbCurrentFileMax;
                        // 最大ワット
                        dataGridViewAnalysisResult[ "PMax", iReclutArry ].ReadOnly = true;
                        dataGridViewAnalysisResult[ "PMax", iReclutArry ].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        dataGridViewAnalysisResult[ "PMax", iReclutArry ].ValueType = Type.GetType( "System.String" );
                        dataGridViewAnalysisResult[ "PMax", iReclutArry ].Style.Format = "0.000";
                        dataGridViewAnalysisResult[ "PMax", iReclutArry ].Value = dbPowerFileMax;
                        // Made visible on every file row that has chart data. Nothing in these
                        // methods hides it again.
                        dataGridViewAnalysisResult.Columns[ "PMax" ].Visible = true;
                        // グラフ
                        dataGridViewAnalysisResult[ "Chart", iReclutArry ].ReadOnly = true;
                        dataGridViewAnalysisResult[ "Chart", iReclutArry ].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        // This cell only shows text, and its colours mark the file's chart state.
                        dataGridViewAnalysisResult[ "Chart", iReclutArry ].ValueType = Type.GetType( "System.String" );
                        // Any ChartDisplay other than Off or On leaves the Chart cell empty.
                        if( AnalysisInfo[ iArrayCnt ].ChartDisplay == ChartDisplay.Off ) {
                            dataGridViewAnalysisResult[ "Chart", iReclutArry ].Style.ForeColor = Color.LightGray;
                            dataGridViewAnalysisResult[ "Chart", iReclutArry ].Style.BackColor = Color.Gray;
                            // Off rows are drawn grey on grey with the localised Off label.
                            dataGridViewAnalysisResult[ "Chart", iReclutArry ].Value = Localize.GetResourceString( "Ctr Text Off" );
                        } else if( AnalysisInfo[ iArrayCnt ].ChartDisplay == ChartDisplay.On ) {
                            dataGridViewAnalysisResult[ "Chart", iReclutArry ].Style.ForeColor = Color.LightGray;
                            // On cells take the series colour as their background.
                            dataGridViewAnalysisResult[ "Chart", iReclutArry ].Style.BackColor = AnalysisInfo[ iArrayCnt ].ChartColor;
                            dataGridViewAnalysisResult[ "Chart", iReclutArry ].Value = Localize.GetResourceString( "Ctr Text On" );
                        }


                        // ステップ表示オプションがチェックされていたら
                        if( checkBoxAnalysisChartStep.CheckState == CheckState.Checked ) {
                            // Per-step maxima start at MinValue for the first step; later steps
                            // restart from their first sample after each row is written.
                            double dbVoltageStepMax = double.MinValue;
                            double dbCurrentStepMax = double.MinValue;
                            double dbPowerStepMax = double.MinValue;
                            // When set, a step has just been closed and its row must be written.
                            // The while loop below clears it and may set it again once.
                            bool bStepPointCheckFlg = false;
                            // 初期値設定
                            iStepNoOld = AnalysisInfo[ iArrayCnt ].ChartInfo[ 0 ].StepNo;
                            dbTimeStep = AnalysisInfo[ iArrayCnt ].ChartInfo[ 0 ].Time;
                            dbVoltageStep = 0.0f;
                            dbCurrentStep = 0.0f;
                            dbPowerStep = 0.0f;
                            // Resetting the counters here stops sums left from the previous file's
                            // last step from leaking into this file.
                            iStepPointCnt = 0;

                            // A step ends either when the step number changes or when the samples
                            // run out. Samples are assumed to be grouped by step, so a step number
                            // that comes back later starts a new row.
                            for( int iChartInfoCnt = 0 ; iChartInfoCnt < AnalysisInfo[ iArrayCnt ].ChartInfo.Length ; iChartInfoCnt++ ) {
                                // ステップ番号が同じだったら、データカウント
                                if( iStepNoOld == AnalysisInfo[ iArrayCnt ].ChartInfo[ iChartInfoCnt ].StepNo ) {
                                    dbVoltageStep += AnalysisInfo[ iArrayCnt ].ChartInfo[ iChartInfoCnt ].Voltage;
                                    dbCurrentStep += AnalysisInfo[ iArrayCnt ].ChartInfo[ iChartInfoCnt ].Current;
                                    // 放衆滑時の演算
                                    if( AnalysisInfo[ iArrayCnt ].ChartInfo[ iChartInfoCnt ].Current > 0.01 && iChartInfoCnt != 0 ) {
                                        double dbPowerCalc;
                                        // 積算ワット秒（ワット時）を計算、iChartInfoCntの時間 - iChartInfoCnt-1の時間
                                        dbPowerCalc = ( ( AnalysisInfo[ iArrayCnt ].ChartInfo[ iChartInfoCnt ].Time - AnalysisInfo[ iArrayCnt ].ChartInfo[ iChartInfoCnt -1 ].Time ) / 3600f ) * AnalysisInfo[ iArrayCnt ].ChartInfo[ iChartInfoCnt ].Current;
                                        dbPowerStep += dbPowerCalc;
                                    }
                                    // The count is the divisor for the step averages, so it has to
                                    // count every sample added to the sums, including those below
                                    // the current threshold.
                                    iStepPointCnt++;
                                    // 最大値検索
                                    dbStepPower = AnalysisInfo[ iArrayCnt ].ChartInfo[ iChartInfoCnt ].Current * AnalysisInfo[ iArrayCnt ].ChartInfo[ iChartInfoCnt ].Voltage;
                                    if( dbVoltageStepMax < AnalysisInfo[ iArrayCnt ].ChartInfo[ iChartInfoCnt ].Voltage ) dbVoltageStepMax = AnalysisInfo[ iArrayCnt ].ChartInfo[ iChartInfoCnt ].Voltage;
                                    if( dbCurrentStepMax < AnalysisInfo[ iArrayCnt ].ChartInfo[ iChartInfoCnt ].Current ) dbCurrentStepMax = AnalysisInfo[ iArrayCnt ].ChartInfo[ iChartInfoCnt ].Current;
                                    if( dbPowerStepMax < dbStepPower ) dbPowerStepMax = dbStepPower;
                                    // 最終チェック
                                    if( iChartInfoCnt == AnalysisInfo[ iArrayCnt ].ChartInfo.Length - 1 ) {
                                        // The last sample is still in the same step, so the step
                                        // is closed here because no later step change will close
                                        // it.
                                        bStepPointCheckFlg = true;
                                        // At this point dbTimeStep holds the step's start time, so
                                        // the subtraction turns it into the duration. For a
                                        // single-sample file the duration is 0.
                                        dbTimeStep = AnalysisInfo[ iArrayCnt ].ChartInfo[ iChartInfoCnt ].Time - dbTimeStep;
                                        // 平均値計算
                                        dbVoltageStep = dbVoltageStep / iStepPointCnt;
                                        dbCurrentStep = dbCurrentStep / iStepPointCnt;
                                        // The step averages overwrite the running sums in these
                                        // same variables, so from here on they must not be added
                                        // to.
                                        dbPowerIVStep = dbVoltageStep * dbCurrentStep;
                                    }
                                } else {
                                    // The step number changed, so the previous step ends at the
                                    // previous sample. Its sums become averages over
                                    // the samples counted for it.
                                    bStepPointCheckFlg = true;
                                    // This branch cannot run for sample 0, because iStepNoOld was
                                    // taken from sample 0. So iChartInfoCnt - 1 is never negative
                                    // here. The current sample is not yet added; the reset after
                                    // the row makes it the first sample of the next step.
                                    dbTimeStep = AnalysisInfo[ iArrayCnt ].ChartInfo[ iChartInfoCnt - 1 ].Time - dbTimeStep;
                                    // 平均値計算
                                    dbVoltageStep = dbVoltageStep / iStepPointCnt;
                                    dbCurrentStep = dbCurrentStep / iStepPointCnt;
                                    // This is the product of the step averages, like the file
                                    // row's PowerIV.
                                    dbPowerIVStep = dbCurrentStep * dbVoltageStep;
                                }
                                // 値の表示
                                // A step that begins on the last sample gets a second pass for its
                                // own row.
                                while( bStepPointCheckFlg == true ) {
                                    // Clearing the flag first means the loop ends after this row
                                    // unless the reset below finds that the new step begins on the
                                    // last sample.
                                    bStepPointCheckFlg = false;
                                    // ステップ結果表示作成
                                    dataGridViewAnalysisResult.Rows.Add();
                                    // Step rows leave ChannelNo, ArrayNo and Chart empty. In these
                                    // rows the FileName column holds the step mode name.
                                    iReclutArry++;
                                    // FileName
                                    dataGridViewAnalysisResult[ "FileName", iReclutArry ].ReadOnly = true;
                                    dataGridViewAnalysisResult[ "FileName", iReclutArry ].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                                    dataGridViewAnalysisResult[ "FileName", iReclutArry ].ValueType = Type.GetType( "System.String" );
                                    // The label comes from the sample before the current one,
                                    // which belongs to the step being closed, or from the current
                                    // one when that alone is the step (as in a single-sample file).
                                    dataGridViewAnalysisResult[ "FileName", iReclutArry ].Value = Enum.GetName( typeof( Public.StepMode ), AnalysisInfo[ iArrayCnt ].ChartInfo[ iChartInfoCnt > 0 && AnalysisInfo[ iArrayCnt ].ChartInfo[ iChartInfoCnt - 1 ].StepNo == iStepNoOld ? iChartInfoCnt - 1 : iChartInfoCnt ].StepMode );
                                    // 時間
                                    dataGridViewAnalysisResult[ "Time", iReclutArry ].ReadOnly = true;
                                    dataGridViewAnalysisResult[ "Time", iReclutArry ].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                                    dataGridViewAnalysisResult[ "Time", iReclutArry ].ValueType = Type.GetType( "System.String" );
                                    // The step duration is rounded to whole seconds the same way
                                    // as the file duration.
                                    tSpan = new TimeSpan( 0, 0, 0, Convert.ToInt32( dbTimeStep ), 0 );
                                    dataGridViewAnalysisResult[ "Time", iReclutArry ].Value = tSpan.ToString();
                                    // 電圧
                                    dataGridViewAnalysisResult[ "Voltage", iReclutArry ].ReadOnly = true;
                                    dataGridViewAnalysisResult[ "Voltage", iReclutArry ].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                                    dataGridViewAnalysisResult[ "Voltage", iReclutArry ].ValueType = Type.GetType( "System.String" );
                                    dataGridViewAnalysisResult[ "Voltage", iReclutArry ].Style.Format = "0.000";
                                    // These values are the step averages computed just before the
                                    // row was written.
                                    dataGridViewAnalysisResult[ "Voltage", iReclutArry ].Value = dbVoltageStep;
                                    // 電流
                                    dataGridViewAnalysisResult[ "Current", iReclutArry ].ReadOnly = true;
                                    dataGridViewAnalysisResult[ "Current", iReclutArry ].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                                    dataGridViewAnalysisResult[ "Current", iReclutArry ].ValueType = Type.GetType( "System.String" );
                                    dataGridViewAnalysisResult[ "Current", iReclutArry ].Style.Format = "0.000";
                                    dataGridViewAnalysisResult[ "Current", iReclutArry ].Value = dbCurrentStep;
                                    // 積算ワット時
                                    dataGridViewAnalysisResult[ "Power", iReclutArry ].ReadOnly = true;
                                    dataGridViewAnalysisResult[ "Power", iReclutArry ].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                                    dataGridViewAnalysisResult[ "Power", iReclutArry ].ValueType = Type.GetType( "System.String" );
                                    dataGridViewAnalysisResult[ "Power", iReclutArry ].Style.Format = "0.000";
                                    // This shows the integrated current for the step's own
                                    // intervals. It includes the gap before the step's first
                                    // sample, except for the first step.
                                    dataGridViewAnalysisResult[ "Power", iReclutArry ].Value = dbPowerStep;
                                    // ワット
                                    dataGridViewAnalysisResult[ "PowerIV", iReclutArry ].ReadOnly = true;
                                    dataGridViewAnalysisResult[ "PowerIV", iReclutArry ].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                                    dataGridViewAnalysisResult[ "PowerIV", iReclutArry ].ValueType = Type.GetType( "System.String" );
                                    dataGridViewAnalysisResult[ "PowerIV", iReclutArry ].Style.Format = "0.000";
                                    dataGridViewAnalysisResult[ "PowerIV", iReclutArry ].Value = dbPowerIVStep;
                                    // 最大電圧
                                    dataGridViewAnalysisResult[ "VMax", iReclutArry ].ReadOnly = true;
                                    dataGridViewAnalysisResult[ "VMax", iReclutArry ].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                                    dataGridViewAnalysisResult[ "VMax", iReclutArry ].ValueType = Type.GetType( "System.String" );
                                    dataGridViewAnalysisResult[ "VMax", iReclutArry ].Style.Format = "0.000";
                                    // These show the maxima for the step just closed, seeded from
                                    // its first sample when the step is not the file's first.
                                    dataGridViewAnalysisResult[ "VMax", iReclutArry ].Value = dbVoltageStepMax;
                                    // 最大電流
                                    dataGridViewAnalysisResult[ "IMax", iReclutArry ].ReadOnly = true;
                                    dataGridViewAnalysisResult[ "IMax", iReclutArry ].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                                    dataGridViewAnalysisResult[ "IMax", iReclutArry ].ValueType = Type.GetType( "System.String" );
                                    dataGridViewAnalysisResult[ "IMax", iReclutArry ].Style.Format = "0.000";
                                    dataGridViewAnalysisResult[ "IMax", iReclutArry ].Value = dbCurrentStepMax;
                                    // 最大ワット
                                    dataGridViewAnalysisResult[ "PMax", iReclutArry ].ReadOnly = true;
                                    dataGridViewAnalysisResult[ "PMax", iReclutArry ].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                                    dataGridViewAnalysisResult[ "PMax", iReclutArry ].ValueType = Type.GetType( "System.String" );
                                    dataGridViewAnalysisResult[ "PMax", iReclutArry ].Style.Format = "0.000";
                                    dataGridViewAnalysisResult[ "PMax", iReclutArry ].Value = dbPowerStepMax;

                                    // 最終チェック
                                    if( iChartInfoCnt != AnalysisInfo[ iArrayCnt ].ChartInfo.Length - 1 || iStepNoOld != AnalysisInfo[ iArrayCnt ].ChartInfo[ iChartInfoCnt ].StepNo ) {
                                        // This branch runs only for iChartInfoCnt of 1 or more,
                                        // because a row closed at sample 0 is always a same-step
                                        // close of a single-sample file. So iChartInfoCnt - 1
                                        // below stays in range.
                                        iStepNoOld = AnalysisInfo[ iArrayCnt ].ChartInfo[ iChartInfoCnt ].StepNo;
                                        // The new step's start time is the old step's last sample,
                                        // so the gap between steps counts toward the new step. An
                                        // old step ending at 100 s and a new step whose last
                                        // sample is at 160 s gives 60 s.
                                        dbTimeStep = AnalysisInfo[ iArrayCnt ].ChartInfo[ iChartInfoCnt - 1 ].Time;
                                        // The new step starts with the current sample already
                                        // counted, so the next same-step sample makes the count 2
                                        // and adds to these sums.
                                        iStepPointCnt = 1;
                                        dbVoltageStep = AnalysisInfo[ iArrayCnt ].ChartInfo[ iChartInfoCnt ].Voltage;
                                        dbCurrentStep = AnalysisInfo[ iArrayCnt ].ChartInfo[ iChartInfoCnt ].Current;
                                        // dbPowerStep is zeroed first, so it holds only the first
                                        // interval's contribution, or 0 if that sample's current
                                        // is 0.01 or less.
                                        dbPowerStep = 0.0f;
                                        // 放衆滑時の演算
                                        if( AnalysisInfo[ iArrayCnt ].ChartInfo[ iChartInfoCnt ].Current > 0.01 && iChartInfoCnt != 0 ) {
                                            double dbPowerCalc;
                                            // 積算ワット秒（ワット時）を計算、iChartInfoCntの時間 - iChartInfoCnt-1の時間
                                            dbPowerCalc = ( ( AnalysisInfo[ iArrayCnt ].ChartInfo[ iChartInfoCnt ].Time - AnalysisInfo[ iArrayCnt ].ChartInfo[ iChartInfoCnt -1 ].Time ) / 3600f ) * AnalysisInfo[ iArrayCnt ].ChartInfo[ iChartInfoCnt ].Current;
                                            dbPowerStep = dbPowerCalc;
                                        }
                                        // The PowerIV value is recomputed from the single seeded
                                        // sample, which lets the seeding of the PMax maximum below
                                        // use it.
                                        dbPowerIVStep = dbCurrentStep * dbVoltageStep;
                                        // When a step starts on the last sample, no later sample
                                        // can close it, so the flag is set and the loop writes
                                        // that one-sample step's row at once. With step numbers
                                        // 1,1,2, this gives a second row for step 2, labelled from
                                        // sample 2.
                                        if( iChartInfoCnt == AnalysisInfo[ iArrayCnt ].ChartInfo.Length - 1 ) {
                                            bStepPointCheckFlg = true;
                                            // dbTimeStep was just set to the old step's last Time,
                                            // so this subtraction gives the single-sample step's
                                            // duration, for example 160 − 100 = 60 s.
                                            dbTimeStep = AnalysisInfo[ iArrayCnt ].ChartInfo[ iChartInfoCnt ].Time - dbTimeStep;
                                        }
                                    }
                                    // 最終チェック用
                                    dbVoltageStepMax = dbVoltageStep;
                                    dbPowerStepMax = dbPowerIVStep;
                                    dbCurrentStepMax = dbCurrentStep;
                                }   // 値表示
                            }   // ステップごとの値
                        }   // ステップ表示
                    }   // データ配列分
                    // 総ファイル平均
                    if( AnalysisInfo.Length > 1 ) {
                        // ファイル間の総平均表示
                        dataGridViewAnalysisResult.Rows.Add();
                        // The average and maximum rows are added only when there are two or more
                        // files.
                        iReclutArry++;
                        // CH
                        dataGridViewAnalysisResult[ "ChannelNo", iReclutArry ].ReadOnly = true;
                        dataGridViewAnalysisResult[ "ChannelNo", iReclutArry ].Style.BackColor = SystemColors.Control;
                        dataGridViewAnalysisResult[ "ChannelNo", iReclutArry ].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        dataGridViewAnalysisResult[ "ChannelNo", iReclutArry ].ValueType = Type.GetType( "System.String" );
                        // In these summary rows ChannelNo holds a localised label, which is why
                        // its ValueType is String.
                        dataGridViewAnalysisResult[ "ChannelNo", iReclutArry ].Value = Localize.GetResourceString( "Ctr Text Average" );
                        // FileName
                        dataGridViewAnalysisResult[ "FileName", iReclutArry ].ReadOnly = true;
                        dataGridViewAnalysisResult[ "FileName", iReclutArry ].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        dataGridViewAnalysisResult[ "FileName", iReclutArry ].ValueType = Type.GetType( "System.String" );
                        // FileName is set to an empty string so that the summary rows carry no
                        // file or step label.
                        dataGridViewAnalysisResult[ "FileName", iReclutArry ].Value = "";

                        // These accumulators are local to this block. Its TimeSpan is a separate
                        // variable from the one declared inside the file loop.
                        double dbTimeTotal = 0;
                        double dbVoltageTotalTotal = 0;
                        double dbCurrentTotalTotal = 0;
                        double dbPowerTotalTotal = 0;
                        TimeSpan tSpan;
                        // iChartFileCnt counts only files that have chart data, and it is the
                        // divisor for all four averages below.
                        int iChartFileCnt = 0;
                        for( int iArrayCnt = 0 ; iArrayCnt < AnalysisInfo.Length ; iArrayCnt++ ) {
                            // Files without chart data, skipped above, are left out of the average.
                            if( AnalysisInfo[ iArrayCnt ].ChartInfo == null ) continue;
                            iChartFileCnt++;
                            // Each file's duration is taken as its last sample's Time, the same
                            // value its file row shows.
                            dbTimeTotal += AnalysisInfo[ iArrayCnt ].ChartInfo[ AnalysisInfo[ iArrayCnt ].ChartInfo.Length - 1 ].Time;
                            dbVoltageTotalTotal += dbVoltageTotal[ iArrayCnt ];
                            dbCurrentTotalTotal += dbCurrentTotal[ iArrayCnt ];
                            dbPowerTotalTotal += dbPowerTotal[ iArrayCnt ];
                        }
                        // This is an unweighted mean over the files with chart data. A 100-sample
                        // file averaging 4.0 V and a 10-sample file averaging 3.0 V give 3.5 V.
                        dbTimeTotal = dbTimeTotal / iChartFileCnt;
                        dbVoltageTotalTotal = dbVoltageTotalTotal / iChartFileCnt;
                        dbCurrentTotalTotal = dbCurrentTotalTotal / iChartFileCnt;
                        dbPowerTotalTotal = dbPowerTotalTotal / iChartFileCnt;
                        // 時間
                        dataGridViewAnalysisResult[ "Time", iReclutArry ].ReadOnly = true;
                        dataGridViewAnalysisResult[ "Time", iReclutArry ].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        dataGridViewAnalysisResult[ "Time", iReclutArry ].ValueType = Type.GetType( "System.String" );
                        // File durations of 3600 s and 1800 s average to 2700 s, shown as
                        // 00:45:00.
                        tSpan = new TimeSpan( 0, 0, 0, Convert.ToInt32( dbTimeTotal ), 0 );
                        dataGridViewAnalysisResult[ "Time", iReclutArry ].Value = tSpan.ToString();
                        // 電圧
                        dataGridViewAnalysisResult[ "Voltage", iReclutArry ].ReadOnly = true;
                        dataGridViewAnalysisResult[ "Voltage", iReclutArry ].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        dataGridViewAnalysisResult[ "Voltage", iReclutArry ].ValueType = Type.GetType( "System.String" );
                        dataGridViewAnalysisResult[ "Voltage", iReclutArry ].Style.Format = "0.000";
                        // This is the mean of the per-file voltage averages held in
                        // dbVoltageTotal.
                        dataGridViewAnalysisResult[ "Voltage", iReclutArry ].Value = dbVoltageTotalTotal;
                        // 電流
                        dataGridViewAnalysisResult[ "Current", iReclutArry ].ReadOnly = true;
                        dataGridViewAnalysisResult[ "Current", iReclutArry ].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        dataGridViewAnalysisResult[ "Current", iReclutArry ].ValueType = Type.GetType( "System.String" );
                        dataGridViewAnalysisResult[ "Current", iReclutArry ].Style.Format = "0.000";
                        dataGridViewAnalysisResult[ "Current", iReclutArry ].Value = dbCurrentTotalTotal;
                        // 積算ワット時
                        dataGridViewAnalysisResult[ "Power", iReclutArry ].ReadOnly = true;
                        dataGridViewAnalysisResult[ "Power", iReclutArry ].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        dataGridViewAnalysisResult[ "Power", iReclutArry ].ValueType = Type.GetType( "System.String" );
                        dataGridViewAnalysisResult[ "Power", iReclutArry ].Style.Format = "0.000";
                        // This is the mean of the per-file integrated currents. PowerIV, VMax,
                        // IMax and PMax are left empty in this row.
                        dataGridViewAnalysisResult[ "Power", iReclutArry ].Value = dbPowerTotalTotal;

                        // The maximum row follows straight after the average row and fills the
                        // same four value columns.
                        dataGridViewAnalysisResult.Rows.Add();
                        iReclutArry++;
                        // CH
                        dataGridViewAnalysisResult[ "ChannelNo", iReclutArry ].ReadOnly = true;
                        dataGridViewAnalysisResult[ "ChannelNo", iReclutArry ].Style.BackColor = SystemColors.Control;
                        dataGridViewAnalysisResult[ "ChannelNo", iReclutArry ].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        dataGridViewAnalysisResult[ "ChannelNo", iReclutArry ].ValueType = Type.GetType( "System.String" );
                        // Like the average row, the maximum row carries a localised label in
                        // ChannelNo and an empty FileName.
                        dataGridViewAnalysisResult[ "ChannelNo", iReclutArry ].Value = Localize.GetResourceString( "Ctr Text Maximum" );
                        // FileName
                        dataGridViewAnalysisResult[ "FileName", iReclutArry ].ReadOnly = true;
                        dataGridViewAnalysisResult[ "FileName", iReclutArry ].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        dataGridViewAnalysisResult[ "FileName", iReclutArry ].ValueType = Type.GetType( "System.String" );
                        dataGridViewAnalysisResult[ "FileName", iReclutArry ].Value = "";

                        // 時間
                        dataGridViewAnalysisResult[ "Time", iReclutArry ].ReadOnly = true;
                        dataGridViewAnalysisResult[ "Time", iReclutArry ].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        dataGridViewAnalysisResult[ "Time", iReclutArry ].ValueType = Type.GetType( "System.String" );
                        // Time here is the largest sample Time seen in any file.
                        tSpan = new TimeSpan( 0, 0, 0, Convert.ToInt32( dbTimeMax ), 0 );
                        dataGridViewAnalysisResult[ "Time", iReclutArry ].Value = tSpan.ToString();
                        // 電圧
                        dataGridViewAnalysisResult[ "Voltage", iReclutArry ].ReadOnly = true;
                        dataGridViewAnalysisResult[ "Voltage", iReclutArry ].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        dataGridViewAnalysisResult[ "Voltage", iReclutArry ].ValueType = Type.GetType( "System.String" );
                        dataGridViewAnalysisResult[ "Voltage", iReclutArry ].Style.Format = "0.000";
                        // This is the largest single voltage sample across every file, which can
                        // exceed every file's average.
                        dataGridViewAnalysisResult[ "Voltage", iReclutArry ].Value = dbVoltageMax;
                        // 電流
                        dataGridViewAnalysisResult[ "Current", iReclutArry ].ReadOnly = true;
                        dataGridViewAnalysisResult[ "Current", iReclutArry ].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        dataGridViewAnalysisResult[ "Current", iReclutArry ].ValueType = Type.GetType( "System.String" );
                        dataGridViewAnalysisResult[ "Current", iReclutArry ].Style.Format = "0.000";
                        // This is likewise the largest single current sample across all files.
                        dataGridViewAnalysisResult[ "Current", iReclutArry ].Value = dbCurrentMax;
                        // 積算ワット時
                        dataGridViewAnalysisResult[ "Power", iReclutArry ].ReadOnly = true;
                        dataGridViewAnalysisResult[ "Power", iReclutArry ].Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                        dataGridViewAnalysisResult[ "Power", iReclutArry ].ValueType = Type.GetType( "System.String" );
                        dataGridViewAnalysisResult[ "Power", iReclutArry ].Style.Format = "0.000";
                        // MinValue means the maximum was never updated, so 0.0 is shown instead.
                        if( dbPowerTotalMax != double.MinValue ) {
                            dataGridViewAnalysisResult[ "Power", iReclutArry ].Value = dbPowerTotalMax;
                        } else {
                            dataGridViewAnalysisResult[ "Power", iReclutArry ].Value = 0.0;
                        }
                    }   // 総ファイル平均
                }
                // 解析リスト表示
                dataGridViewAnalysisResult.CurrentCell = null;

            } catch( Exception e ) {
                // Any exception stops filling, and rows already added stay in the grid. The
                // caption names this class and method.
                Public.MessageBoxShow( e.Message,
                                  MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + MethodBase.GetCurrentMethod().Name,
                                  MessageBoxButtons.OK, MessageBoxIcon.Error );
            } finally {
                // This forces a full collection and waits for pending finalizers after every fill,
                // whether it succeeded, failed or returned early.
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }



        /// <summary>
        /// This builds one printed page: the date line, an optional title, the analysis chart, then
        /// the result grid as a table of its visible columns. iPrintVertical tracks the vertical
        /// position passed to DrawPrinter.
        /// </summary>
        private void mPrintPage()
        {
            // The page is built top to bottom, and iPrintVertical is the running row position
            // handed to each DrawPrinter call.
            try {
                // 変数宣言
                int iPrintVertical = 0;

                // 印刷タイトル部分（セット情報）を定義
                string[] cPrintTitle;
                System.Drawing.Font[] cPrintTitleFont;
                DrawPrinter.DrawRectangle[] cPrintTitleControl;
                // Slot 0 holds the date and slot 1 the optional title. When the title box is
                // blank, slot 1's string, font and rectangle are left at their defaults.
                cPrintTitle = new string[ 2 ];
                cPrintTitleFont = new System.Drawing.Font[ 2 ];
                cPrintTitleControl = new DrawPrinter.DrawRectangle[ 2 ];
                // One DrawPrinter object collects the strings, the chart and the table, and
                // DarwPrinter at the end outputs the page.
                DrawPrinter cDrawPrinter = new DrawPrinter( this );
                // 日付初期化
                cPrintTitleFont[ 0 ] = new System.Drawing.Font("MS UI Gothic", 10, FontStyle.Bold );
                cPrintTitleControl[ 0 ].StartY = iPrintVertical;
                cPrintTitleControl[ 0 ].StartX = -2.0f;
                // The date comes from the current culture's short date format at the moment of
                // printing.
                cPrintTitle[ 0 ] = DateTime.Now.ToShortDateString();
                // This moves down one unit so that the title or the chart starts below the date.
                iPrintVertical++;
                // タイトル
                if( textBoxAnalysisPrintTitle.Text.Trim() != "" ) {
                    cPrintTitleFont[ 1 ] = new System.Drawing.Font( "MS UI Gothic", 20, FontStyle.Bold );
                    cPrintTitleControl[ 1 ].StartY = iPrintVertical;
                    cPrintTitleControl[ 1 ].StartX = -1.0f;
                    cPrintTitle[ 1 ] = textBoxAnalysisPrintTitle.Text;
                    // The 20-point title takes three units, so with a title the chart starts at 4
                    // instead of 1.
                    iPrintVertical += 3;
                }
                // 印刷
                cDrawPrinter.DarwString( cPrintTitle, cPrintTitleControl, cPrintTitleFont );

                // 解析グラフを印刷
                cPrintTitleControl[ 0 ].StartX = 0.0f;
                cPrintTitleControl[ 0 ].StartY = iPrintVertical;
                // The chart is drawn 100 wide and 37 high. Table column widths are scaled below to
                // sum to 100.
                cPrintTitleControl[ 0 ].Width = 100;
                cPrintTitleControl[ 0 ].Height = 37;
                // グラフ印刷
                cDrawPrinter.DarwControl( chartAnalysisChart, cPrintTitleControl[ 0 ] );

                // This advances 37 units for the chart plus one unit of space before the table.
                iPrintVertical += 38;

                // 解析結果を印刷
                int iPrintWidth = 0;
                // A new 10-point bold font in slot 0 becomes the table font, because DarwString
                // has already used the date font.
                cPrintTitleFont[ 0 ] = new System.Drawing.Font("MS UI Gothic", 10, FontStyle.Bold );
                // The local variable named Chart is the table layout: its column and row counts,
                // percent widths, text alignment and start position.
                DrawPrinter.Chart Chart = new DrawPrinter.Chart();
                // 表示行列定義
                Chart.column = 0; // 列の個数
                // Table column n prints grid column iGridColumn[ n ], so hidden columns leave no gap.
                int[] iGridColumn = new int[ dataGridViewAnalysisResult.ColumnCount ];
                // This compaction keeps the table's column order the same as the grid's.
                for( int iCnt = 0 ; iCnt < dataGridViewAnalysisResult.ColumnCount ; iCnt++ ) {
                    if( dataGridViewAnalysisResult.Columns[ iCnt ].Visible == true ) {
                        // Chart.column is both the count of visible columns and the next free slot
                        // in iGridColumn.
                        iGridColumn[ Chart.column ] = iCnt;
                        Chart.column++;
                    }
                }
                // One extra row is added for the header, so table row r+1 holds grid row r.
                Chart.row = dataGridViewAnalysisResult.RowCount + 1; // 行の個数
                // 行列定義
                Chart.Width = new float[ Chart.column ];
                // Every alignment entry, header and body, is set to 0.
                Chart.TextAlign = new int[ Chart.row, Chart.column ];
                // The background and font colour arrays are passed on with their default values of
                // 0, since nothing here assigns them.
                int[,] iBGColor = new int[ Chart.row, Chart.column ];
                int[,] iFontColor = new int[ Chart.row, Chart.column ];
                // Row 0 of cChart holds the headers, and rows 1 and onward hold the grid cells.
                // Entries that are never assigned stay null.
                string[,] cChart = new string[ Chart.row, Chart.column ];
                // 初期値
                for( int iCnt = 0 ; iCnt < Chart.column ; iCnt++ ) {
                    if( dataGridViewAnalysisResult.Columns[ iGridColumn[ iCnt ] ].Visible == true ) {
                        // The header text is read as it is now, so the FileName header prints with
                        // the step suffix exactly when the last fill ran with steps ticked.
                        cChart[ 0, iCnt ] = dataGridViewAnalysisResult.Columns[ iGridColumn[ iCnt ] ].HeaderText;
                        // Pixel widths are kept for now and turned into percentages in the next
                        // loop, once iPrintWidth is complete.
                        Chart.Width[ iCnt ] = dataGridViewAnalysisResult.Columns[ iGridColumn[ iCnt ] ].Width;
                        iPrintWidth += dataGridViewAnalysisResult.Columns[ iGridColumn[ iCnt ] ].Width;
                        Chart.TextAlign[ 0, iCnt ] = 0;
                    }
                }
                // This second pass is needed because every percentage depends on the full total
                // from the first pass.
                for( int iCnt = 0 ; iCnt < Chart.column ; iCnt++ ) {
                    if( dataGridViewAnalysisResult.Columns[ iGridColumn[ iCnt ] ].Visible == true ) {
                        // Widths become percentages of the total visible width, so widths of 50
                        // and 150 become 25 and 75.
                        Chart.Width[ iCnt ] = ( Chart.Width[ iCnt ] / iPrintWidth ) * 100.0f;
                    }
                }

                // 値配置
                string cParamFormat = "";
                // The loop reads grid row iRow and writes table row iRow + 1, below the header
                // row.
                for( int iRow = 0 ; iRow < Chart.row - 1 ; iRow++ ) {
                    for( int iColumn = 0 ; iColumn < Chart.column ; iColumn++ ) {
                        if( dataGridViewAnalysisResult.Columns[ iGridColumn[ iColumn ] ].Visible == true ) {
                            // フォーマットチェック
                            if( dataGridViewAnalysisResult[ iGridColumn[ iColumn ], iRow ].Style.Format != "" ) {
                                cParamFormat = "{0:" + dataGridViewAnalysisResult[ iGridColumn[ iColumn ], iRow ].Style.Format + "}";
                                cChart[ iRow + 1, iColumn ] = string.Format( cParamFormat, dataGridViewAnalysisResult[ iGridColumn[ iColumn ], iRow ].Value );
                            } else {
                                // Cells without a format, such as Time, FileName and Chart, are
                                // copied with Convert.ToString. A null cell becomes an empty
                                // string.
                                cChart[ iRow + 1, iColumn ] = Convert.ToString( dataGridViewAnalysisResult[ iGridColumn[ iColumn ], iRow ].Value );
                            }
                            // Body alignment is set to 0 too, the same value as the header row.
                            Chart.TextAlign[ iRow + 1, iColumn ] = 0;
                        }
                    }
                }

                Chart.StartX = 0;
                // The table starts at 39 without a title or 42 with one: 1 or 4 for the chart top,
                // plus 38.
                Chart.StartY = iPrintVertical;
                // 文字列印刷
                cDrawPrinter.DarwChart( cChart, iFontColor, iBGColor, Chart, cPrintTitleFont[ 0 ] );
                // ページ印刷
                cDrawPrinter.DarwPrinter();
            } catch( Exception e ) {
                // Errors are reported in a message box, and no page is output if the failure comes
                // before DarwPrinter.
                Public.MessageBoxShow( e.Message,
                                  MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + MethodBase.GetCurrentMethod().Name,
                                  MessageBoxButtons.OK, MessageBoxIcon.Error );
            } finally {
                // As after the grid fill, a forced collection and finalizer wait follow every
                // print attempt.
                GC.Collect();
                GC.WaitForPendingFinalizers();
                // The cursor is reset whether printing succeeds or fails.
                Cursor = System.Windows.Forms.Cursors.Default;
            }
        }



        /// <summary>
        /// A single handler serves both charts and tells them apart by the sender reference.
        /// </summary>
        private void chartChart_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // The sender is cast to Control and compared by reference with each chart field.
            if( ( Control ) sender == this.chartTestChart ) {
            } else if( ( Control ) sender == this.chartAnalysisChart ) {
            }
        }



    }
}
