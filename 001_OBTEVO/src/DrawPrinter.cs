/*
 * Collects controls, text lines and one table (chart) to print, and draws them on each page of a
 * Windows Forms print job with a preview. Callers register content with DarwControl, DarwString
 * and DarwChart, then call DarwPrinter. DarwPrinter shows a PrintDialog and, on OK, a
 * PrintPreviewDialog whose document raises PrintPage once per page. PrintPage reads the shared
 * registration arrays and uses m_intPageCount to shift every item up by one printable-area height
 * per page. Positions are percentages of the printable area, so content placed past 100%
 * vertically lands on later pages. Static helpers list installed printers and read or set the
 * default printer.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;

namespace OBTEVO
{
    /// <summary>
    /// Registered items are kept in parallel arrays that share an index, and PrintPage reads them
    /// by that index. Each registered control needs an entry in m_DrawControlPosition, and each
    /// string needs a position and a font.
    /// </summary>
    class DrawPrinter : IDisposable
    {
        /// <summary>印刷物情報の種類</summary>
        public enum DrawPrintType : int
        {
            Non = 0,
            Control = 1,
            String = 2,
            Chart = 3
        }
        /// <summary>
        /// Screen bounds of the form passed to the constructor, captured once and later applied to
        /// the preview dialog so that it opens over that form.
        /// </summary>
        private Rectangle m_DispDialogSize;
        /// <summary>構造体の型を定義。</summary>
        public struct DrawRectangle
        {
            /// <summary>
            /// All four values are percentages of the printable area, the page minus a 60-unit
            /// margin on each side. For strings, StartX of -1 centres the line and -2 right-aligns
            /// it. For controls, a Width or Height of 0 means the control's own pixel size, clipped
            /// to the room left on the page.
            /// </summary>
            public float StartX;
            public float StartY;
            public float Width;
            public float Height;

        }
        /// <summary>
        /// Indexed in step with m_DrawControl and m_DrawString. DarwControl appends one entry at a
        /// time, while DarwString replaces the whole array.
        /// </summary>
        private DrawRectangle[] m_DrawControlPosition = null;
        private DrawRectangle[] m_DrawStringPosition = null;
        /// <summary>印刷対象コントロール情報</summary>
        private Control[] m_DrawControl = null;
        /// <summary>印刷対象文字列情報</summary>
        private string[] m_DrawString = null;
        /// <summary>印刷対象文字列フォント情報</summary>
        private Font[] m_DrawStringFont = null;
        /// <summary>印刷対象チャート情報</summary>
        private string[,] m_DrawChart = null;
        /// <summary>印刷対象チャートセル結合時結合開始行位置情報</summary>
        private int[,] m_DrawChartBlockRow = null;
        /// <summary>印刷対象チャートセル結合時結合開始列位置情報</summary>
        private int[,] m_DrawChartBlockColomun = null;
        /// <summary>印刷対象文字列フォント情報</summary>
        private Font m_DrawChartFont = null;
        /// <summary>印刷チャート情報の構造体</summary>
        public struct Chart
        {
            /// <summary>仕様段数</summary>
            public int row;
            /// <summary>仕様列数</summary>
            public int column;
            /// <summary>開始X位置(%)</summary>
            public float StartX;
            /// <summary>開始Y位置(%)</summary>
            public float StartY;
            /// <summary>列項目の幅(%)</summary>
            public float[] Width;
            /// <summary> 文字位置(0:中央、1:左詰、2:右詰)</summary>
            public int[,] TextAlign;
        }
        /// <summary>印刷情報チャート情報</summary>
        private Chart m_DrawChartPosition;
        /// <summary>
        /// 印刷位置座標を設定
        /// </summary>
        /// <param name="nowForm">印刷プレビュー画面の親フォーム</param>
        public DrawPrinter(Form nowForm)
        {
            // Starts every array empty rather than null, so the Length-based loops in PrintPage
            // run zero times when nothing is registered. Chart row stays 0, so no chart is drawn
            // unless DarwChart succeeds, and m_DrawChartFont stays null.
            try
            {
                m_DispDialogSize.X = nowForm.Left;
                m_DispDialogSize.Y = nowForm.Top;
                m_DispDialogSize.Width = nowForm.Width;
                m_DispDialogSize.Height = nowForm.Height;
                m_DrawControl = new Control[0];
                m_DrawControlPosition = new DrawRectangle[0];
                m_DrawString = new string[0];
                m_DrawStringPosition = new DrawRectangle[0];
                m_DrawStringFont = new Font[0];
                m_DrawChart = new string[0, 0];
                m_DrawChartBlockRow = new int[0, 0];
                m_DrawChartBlockColomun = new int[0, 0];
                m_DrawChartPosition.row = 0;
                m_DrawChartPosition.column = 0;
                m_DrawChartPosition.StartX = 0;
                m_DrawChartPosition.StartY = 0;
                m_DrawChartPosition.Width = new float[0];
            }
            catch { }
            finally
            {
                // Forces a full garbage collection and waits for pending finalizers each time an
                // instance is built, so construction blocks until they finish.
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }

        /// <summary>
        /// Drops every registration back to empty arrays and a zero-row chart, so a later print
        /// with this object would draw nothing unless content is registered again. The chart font
        /// and TextAlign are left as they were.
        /// </summary>
        void IDisposable.Dispose()
        {
            try
            {
                m_DrawControl = new Control[0];
                m_DrawControlPosition = new DrawRectangle[0];
                m_DrawString = new string[0];
                m_DrawStringPosition = new DrawRectangle[0];
                m_DrawStringFont = new Font[0];
                m_DrawChart = new string[0, 0];
                m_DrawChartBlockRow = new int[0, 0];
                m_DrawChartBlockColomun = new int[0, 0];
                m_DrawChartPosition.row = 0;
                m_DrawChartPosition.column = 0;
                m_DrawChartPosition.StartX = 0;
                m_DrawChartPosition.StartY = 0;
                m_DrawChartPosition.Width = new float[0]; 
            }
            catch { }
            finally
            {
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }

        /// <summary>
        /// 印刷設定から取得できるプリンター名一覧を取得
        /// </summary>
        /// <returns></returns>
        public static string[] GetPrinterView()
        {
            // Starts from an empty array so that a machine with no printers returns a zero-length
            // array. Null is returned only if enumerating the printers throws.
            string[] GetPrinter = new string[0];
            try
            {
                foreach (string printer in PrinterSettings.InstalledPrinters)
                {
                    // Grows the array by one per printer. For example, three printers resize it
                    // three times, giving indexes 0 to 2 in enumeration order.
                    Array.Resize(ref GetPrinter, GetPrinter.Length + 1);
                    GetPrinter[GetPrinter.Length - 1] = printer;
                }
                return GetPrinter;
            }
            catch { return null; }
            finally { }
        }

        /// <summary>
        /// 現在既定として設定されているプリンター名を取得
        /// </summary>
        /// <returns></returns>
        public static string GetDefaultPrinter()
        {
            try
            {
                // A new PrintDocument starts with the system's default printer in its
                // PrinterSettings, so reading PrinterName gives the current default. Any exception
                // yields an empty string.
                PrintDocument pd = new PrintDocument();
                string DefaultPrinter = pd.PrinterSettings.PrinterName;
                pd.Dispose();
                return DefaultPrinter;
            }
            catch { return ""; }
        }

        /// <summary>
        /// 印刷設定から取得できるプリンター名を既定として設定
        /// </summary>
        /// <returns> 0変更成功、他-1</returns>
        public static int SetDefaultPrinter(string printerName)
        {
            try
            {
                // Queries WMI's Win32_Printer class and calls its SetDefaultPrinter method on the
                // matching printer. Needs a reference to System.Management.
                System.Management.ManagementObjectSearcher searcher = new System.Management.ManagementObjectSearcher("Select * from Win32_Printer");
                System.Management.ManagementObjectCollection searcherresults = searcher.Get();
                foreach (System.Management.ManagementObject p in searcherresults)
                {
                    // Exact, case-sensitive string comparison against the WMI Name property; the
                    // first match wins.
                    if ((string)p["Name"] == printerName)
                    {
                        //printer found invoke method
                        System.Management.ManagementBaseObject wmiresult = p.InvokeMethod("SetDefaultPrinter", null, null);
                        //check if printer was set as default, if not return -1
                        if ((UInt32)wmiresult["returnValue"] != 0)
                        {
                            return -1;
                        }
                        // Stops after the first match that WMI accepted, which returned
                        // returnValue 0.
                        break;
                    }
                }
                // Also reached when no printer name matched, so 0 does not prove that any printer
                // was changed; only a WMI failure or an exception gives -1.
                return 0;
            }
            catch { return -1; }
        }
        /// <summary>
        /// 印刷オブジェクト情報の登録
        /// </summary>
        /// <param name="AddControl">印刷するコントロール名を入力</param>
        /// <param name="DrawPosition">印刷する位置(%)</param>
        public void DarwControl(Control AddControl, DrawRectangle DrawPosition)
        {
            try
            {
                // Appends one control and then its position. Repeated calls accumulate; nothing
                // here removes or replaces an earlier entry, and nothing is validated.
                Array.Resize(ref m_DrawControl, m_DrawControl.Length + 1);
                m_DrawControl[m_DrawControl.Length - 1] = AddControl;
                Array.Resize(ref m_DrawControlPosition, m_DrawControlPosition.Length + 1);
                m_DrawControlPosition[m_DrawControlPosition.Length - 1] = DrawPosition;
            }
            catch { }
        }

        /// <summary>
        /// 印刷オブジェクト情報の登録
        /// </summary>
        /// <param name="AddString">印刷する文字列を入力</param>
        /// <param name="DrawPosition">印刷する位置(%)</param>
        /// <param name="DrawFont">印刷する文字フォント</param>
        public int DarwString(string[] AddString, DrawRectangle[] DrawPosition, Font[] DrawFont)
        {
            try
            {
                // Replaces any strings registered earlier rather than adding to them. Only the
                // string and position counts are checked, so DrawFont needs at least as many
                // entries. A null string (no title) is kept as null and is not printed.
                if (AddString.Length != DrawPosition.Length) return -1;
                // The font array is sized from DrawFont, so a longer font array is accepted and
                // its extra entries are simply never indexed.
                m_DrawString = new string[AddString.Length];
                m_DrawStringPosition = new DrawRectangle[DrawPosition.Length];
                m_DrawStringFont = new Font[DrawFont.Length];
                for (int intLoopCnt = 0; intLoopCnt < AddString.Length; intLoopCnt++)
                {
                    m_DrawString[intLoopCnt] = AddString[intLoopCnt];
                    // Normalises CRLF and then lone CR to LF, so the wrapping loop in PrintPage
                    // only has to look for '\n'. For example, "A\r\nB\rC" becomes "A\nB\nC".
                    m_DrawString[intLoopCnt] = m_DrawString[intLoopCnt]?.Replace("\r\n", "\n");
                    m_DrawString[intLoopCnt] = m_DrawString[intLoopCnt]?.Replace("\r", "\n");
                    m_DrawStringPosition[intLoopCnt] = DrawPosition[intLoopCnt];
                    m_DrawStringFont[intLoopCnt] = DrawFont[intLoopCnt];
                }
                return 0;
            }
            catch { return -1; }
        }

        /// <summary>
        /// 印刷オブジェクト情報の登録
        /// </summary>
        /// <param name="SetChart">印刷するチャート情報</param>
        /// <param name="BlockRow">段セル結合情報</param>
        /// <param name="BlockColomun">列セル結合情報</param>
        /// <param name="DrawPosition">印刷チャート情報</param>
        /// <param name="DrawFont">印刷チャートフォント</param>
        public int DarwChart(string[,] SetChart, int[,] BlockRow, int[,] BlockColomun ,Chart DrawPosition, Font DrawFont)
        {
            try
            {
                // Rejects mismatched shapes with -1 before any state changes, so a failed call
                // leaves the previous chart intact. BlockRow and BlockColomun have only their
                // column counts checked. If they have fewer rows than the chart, the copy loop
                // throws and the catch returns -1 after the chart arrays were already replaced.
                if ((SetChart.GetLength(0) != DrawPosition.row) ||
                    (SetChart.GetLength(1) != DrawPosition.column) ||
                    (SetChart.GetLength(1) != DrawPosition.Width.Length) ||
                    (BlockRow.GetLength(1) != DrawPosition.Width.Length) ||
                    (BlockColomun.GetLength(1) != DrawPosition.Width.Length) ||
                    (DrawPosition.TextAlign.GetLength(0) != DrawPosition.row) ||
                    (DrawPosition.TextAlign.GetLength(1) != DrawPosition.column))
                {
                    return -1;
                }
                // Fresh arrays are allocated, so any chart registered earlier is replaced rather
                // than merged.
                m_DrawChart = new string[DrawPosition.row, DrawPosition.column];
                m_DrawChartBlockRow = new int[DrawPosition.row, DrawPosition.column];
                m_DrawChartBlockColomun = new int[DrawPosition.row, DrawPosition.column];
                for (int j = 0; j < SetChart.GetLength(0); j++)
                {
                    for (int i = 0; i < SetChart.GetLength(1); i++)
                    {
                        // A null cell stays null, and its merge-start entries stay 0. PrintPage
                        // draws the cell border but no text for such cells.
                        if (SetChart[j, i] == null) { continue; }
                        m_DrawChart[j, i] = SetChart[j, i];
                        m_DrawChart[j, i] = m_DrawChart[j, i].Replace("\r\n", "\n");
                        m_DrawChart[j, i] = m_DrawChart[j, i].Replace("\r", "\n");
                        m_DrawChartBlockRow[j, i] = BlockRow[j, i];
                        m_DrawChartBlockColomun[j, i] = BlockColomun[j, i];
                    }
                }
                m_DrawChartPosition.row = DrawPosition.row;
                m_DrawChartPosition.column = DrawPosition.column;
                m_DrawChartPosition.StartX = DrawPosition.StartX;
                m_DrawChartPosition.StartY = DrawPosition.StartY;
                // Copies the widths and alignments into new arrays, so later changes to the
                // caller's Chart arrays do not affect what is printed.
                m_DrawChartPosition.Width = new float[DrawPosition.column];
                for (int intLoopCnt = 0; intLoopCnt < DrawPosition.column; intLoopCnt++)
                {
                    m_DrawChartPosition.Width[intLoopCnt] = DrawPosition.Width[intLoopCnt];
                }
                m_DrawChartPosition.TextAlign = new int[DrawPosition.row, DrawPosition.column];
                for (int j = 0; j < DrawPosition.row; j++)
                {
                    for (int i = 0; i < DrawPosition.column; i++)
                    {
                        m_DrawChartPosition.TextAlign[j, i] = DrawPosition.TextAlign[j, i];
                    }
                }
                // The font is kept by reference, so it must stay undisposed until printing ends.
                // PrintPage uses its height for every row.
                m_DrawChartFont = DrawFont;
                return 0;
            }
            catch { return -1; }
        }

        /// <summary>
        /// プリンター印刷画面を起動する関数
        /// </summary>
        public int DarwPrinter()
        {
            try
            {
                PrintDocument printDoc;
                PrintPreviewDialog printPreviewDlg;
                PrintDialog printDlg;
                // PrintPage is wired to the document here, so both the preview rendering and a
                // print started from the preview run the same drawing code.
                printDoc = new PrintDocument();
                printDoc.PrintPage += new PrintPageEventHandler(PrintPage);
                printPreviewDlg = new PrintPreviewDialog();
                printDlg = new PrintDialog();

                // SetBounds runs after StartPosition and places the preview at the saved form's
                // location and size.
                printPreviewDlg.StartPosition = FormStartPosition.CenterScreen;

                printPreviewDlg.SetBounds(
                    m_DispDialogSize.X,
                    m_DispDialogSize.Y,
                    m_DispDialogSize.Width,
                    m_DispDialogSize.Height);
                printPreviewDlg.PrintPreviewControl.AutoZoom = true;     //拡大率を自動調整
                printDlg.Document = printDoc;
                // The printer is chosen first. The preview appears only if the user confirms, and
                // printDlg.Document carries the chosen PrinterSettings into the preview. Cancel
                // skips straight to cleanup and still returns 0.
                if (printDlg.ShowDialog() == DialogResult.OK)
                {
                    printPreviewDlg.Document = printDlg.Document;
                    printPreviewDlg.ShowDialog();
                }
                // Releases the references to the registered controls once the dialogs close; the
                // array keeps its length.
                for (int intLoopCnt = 0; intLoopCnt < m_DrawControl.Length; intLoopCnt++)
                {
                    m_DrawControl[intLoopCnt] = null;
                }
                printDoc.Dispose();
                printPreviewDlg.Dispose();
                printDoc.Dispose();
                return 0;
            }
            catch { return -1; }
        }
        
        /// <summary>印刷ページカウント情報</summary>
        private int m_intPageCount = 0;
        /// <summary>
        /// PrintPageイベントで印刷処理を実行する
        /// </summary>
        /// <param name="sender">イベント発生時の情報</param>
        /// <param name="e">イベント発生時の情報</param>
        private void PrintPage(object sender, PrintPageEventArgs e)
        {
            // Runs once per page. It draws whatever falls inside the current page window, then
            // sets HasMorePages when any string or chart row lies below it. Controls alone never
            // request another page.
            try
            {
                bool blnPrintEndFlg = false;
                Rectangle pr = new Rectangle();
                // Printable area is the page bounds inset by 60 units on every side. On a 850 x
                // 1100 page this gives X 60, Y 60, Width 730, Height 980.
                pr.X = e.PageBounds.Left + 60;
                pr.Y = e.PageBounds.Top + 60;
                pr.Width = e.PageBounds.Width - 120;
                pr.Height = e.PageBounds.Height - 120;

                int intStartX = 0;
                int intStartY = 0;
                float fltWidth = 0;
                float fltHeight = 0;

                //印刷対象のコントロール情報をイメージに取り込み貼り付ける
                for (int intLoopCnt = 0; intLoopCnt < m_DrawControl.Length; intLoopCnt++)
                {
                    // Percentages convert to offsets inside the printable area, and each later
                    // page subtracts another full area height. With StartY 150 and Height 980,
                    // page 0 gives 1470, which is off the page; page 1 gives 1470 - 980 = 490,
                    // drawn at Y 550.
                    intStartX = Convert.ToInt32(pr.Width * m_DrawControlPosition[intLoopCnt].StartX / 100);
                    intStartY = Convert.ToInt32(pr.Height * m_DrawControlPosition[intLoopCnt].StartY / 100) - pr.Height * m_intPageCount;
                    int intPictRestW = pr.Width - intStartX;
                    int intPictRestH = pr.Height - intStartY;
                    // The control is snapshotted at its current on-screen size with DrawToBitmap,
                    // and the bitmap is freed after each control.
                    using (Bitmap PrintControlImage = new Bitmap(m_DrawControl[intLoopCnt].Size.Width, m_DrawControl[intLoopCnt].Size.Height))
                    {
                        m_DrawControl[intLoopCnt].DrawToBitmap(PrintControlImage, new Rectangle(0, 0, m_DrawControl[intLoopCnt].Size.Width, m_DrawControl[intLoopCnt].Size.Height));
                        // A zero width uses the control's natural width, capped at the room to the
                        // right. With Width 730 and StartX 50%, the start is 365, so a 500-pixel
                        // control is drawn 365 wide.
                        if (m_DrawControlPosition[intLoopCnt].Width == 0)
                        {
                            if (intPictRestW < m_DrawControl[intLoopCnt].Size.Width)
                            {
                                fltWidth = intPictRestW;
                            }
                            else
                            {
                                fltWidth = m_DrawControl[intLoopCnt].Size.Width;
                            }
                        }
                        else
                        {
                            // A non-zero width is a percentage of the printable width. For
                            // example, 25% of 730 is 182.5, which Convert.ToInt32 rounds to 182.
                            fltWidth = Convert.ToInt32(pr.Width * m_DrawControlPosition[intLoopCnt].Width / 100);
                        }
                        if (m_DrawControlPosition[intLoopCnt].Height == 0)
                        {
                            if (intPictRestH < m_DrawControl[intLoopCnt].Size.Height)
                            {
                                fltHeight = intPictRestH;
                            }
                            else
                            {
                                fltHeight = m_DrawControl[intLoopCnt].Size.Height;
                            }
                        }
                        else
                        {
                            fltHeight = Convert.ToInt32(pr.Height * m_DrawControlPosition[intLoopCnt].Height / 100);
                        }
                        // Offsets become page coordinates only here, after the remaining-space
                        // sizing above, which works in area-relative values.
                        intStartX += pr.Left;
                        intStartY += pr.Top;
                        // Only the top edge is tested, so a control starting on this page may run
                        // past the bottom margin. A control above this page's window is skipped.
                        if (intStartY >= pr.Top && intStartY <= pr.Bottom)
                        {
                            e.Graphics.DrawImage(PrintControlImage, intStartX, intStartY, fltWidth, fltHeight);
                        }
                    }
                }
                int intStringStartY = 0;
                int intStringStartX = 0;
                int intStringFont = 0;
                for (int intLoopCnt = 0; intLoopCnt < m_DrawString.Length; intLoopCnt++)
                {
                    intStringStartX = Convert.ToInt32(pr.Width * m_DrawStringPosition[intLoopCnt].StartX / 100);
                    // Same page shift as for controls. intStringFont is the index of the next
                    // character of this string still to be drawn.
                    intStringStartY = Convert.ToInt32(pr.Height * m_DrawStringPosition[intLoopCnt].StartY / 100) - pr.Height * m_intPageCount;
                    intStringFont = 0;
                    //印刷位置が上から下に文字列を回す場合、ページ上端を超えたら次ページに回す
                    if (intStringStartY <= pr.Height && intStringStartY >= 0 && m_DrawString[intLoopCnt] != null)
                    {
                        // Non-negative StartX is a percentage. The -1 and -2 cases measure the
                        // whole string, including any line breaks, on one line to centre or
                        // right-align it. Other negative values keep the raw computed offset
                        // without the left margin.
                        if (m_DrawStringPosition[intLoopCnt].StartX >= 0)
                        {
                            intStringStartX += pr.Left;
                        }
                        else if (m_DrawStringPosition[intLoopCnt].StartX == -1)
                        {
                            // Centres the line: left edge plus half the width minus half the
                            // measured text width. A 200-wide string in a 730 area starting at X
                            // 60 begins at 60 + 365 - 100 = 325.
                            intStringStartX = (int)(pr.Left + pr.Width / 2 -
                                e.Graphics.MeasureString(m_DrawString[intLoopCnt], m_DrawStringFont[intLoopCnt]).Width / 2);
                        }
                        else if (m_DrawStringPosition[intLoopCnt].StartX == -2)
                        {
                            intStringStartX = (int)(pr.Left + pr.Width - e.Graphics.MeasureString(m_DrawString[intLoopCnt], m_DrawStringFont[intLoopCnt]).Width);
                        }
                        // The page check above is done before adding pr.Top, so a string is drawn
                        // when its area-relative start is between 0 and the area height.
                        intStringStartY += pr.Top;
                        //改行コードを自動判定し、有効幅まで文字列を折り返す
                        while (intStringFont < m_DrawString[intLoopCnt].Length)
                        {
                            // Builds one output line character by character until a line feed, the
                            // end of the string, or the printable width is reached.
                            string draw_str = "";
                            while (true)
                            {
                                // At the end of the string the index steps past the length, which
                                // also ends the outer loop after this line is drawn.
                                if (intStringFont >= m_DrawString[intLoopCnt].Length)
                                { intStringFont++; break; }
                                else if (m_DrawString[intLoopCnt][intStringFont] == '\n')
                                { intStringFont++; break; }
                                else
                                {
                                    draw_str += m_DrawString[intLoopCnt][intStringFont].ToString();
                                    // When adding a character makes the line wider than the
                                    // printable width, that character is removed and the index is
                                    // not advanced, so it starts the next line.
                                    if (e.Graphics.MeasureString(draw_str, m_DrawStringFont[intLoopCnt]).Width > pr.Width)
                                    {
                                        draw_str = draw_str.Substring(0, draw_str.Length - 1);
                                        break;
                                    }
                                }
                                intStringFont++;
                            }
                            // Each wrapped line moves down by the font's line height for this
                            // Graphics. Lines of one string are not checked against the bottom
                            // margin, so a long string started near the bottom can run past it.
                            e.Graphics.DrawString(draw_str, m_DrawStringFont[intLoopCnt]
                                , System.Drawing.Brushes.Black, intStringStartX, intStringStartY);
                            intStringStartY += (int)m_DrawStringFont[intLoopCnt].GetHeight(e.Graphics);
                        }
                    }
                    else if (intStringStartY > pr.Height)
                    {
                        // A string that starts below this page's window marks that another page is
                        // needed. Strings above the window are ignored.
                        blnPrintEndFlg = true;
                    }
                }

                //チャート印刷定義
                int intChartStartX = pr.Left + Convert.ToInt32(pr.Width * m_DrawChartPosition.StartX / 100);
                // Chart origin in page coordinates, shifted up by one area height per page, like
                // the other items.
                int intChartStartY = pr.Top + Convert.ToInt32(pr.Height * m_DrawChartPosition.StartY / 100) - pr.Height * m_intPageCount;
                // Rows are one font line plus one unit high. A null font gives height 0, which
                // occurs when no chart was registered and the row count is 0.
                int intChartHeight = m_DrawChartFont == null ? 0 : (int)m_DrawChartFont.GetHeight(e.Graphics) + 1;
                Pen drawPen = new Pen(System.Drawing.Color.Black,1f);
                Rectangle drawRect = new Rectangle();


                //チャート印刷行
                for (int intLoopCnt = 0; intLoopCnt < m_DrawChartPosition.row; intLoopCnt++)
                {
                    //印刷位置が上から下に文字列を回す場合、ページ上端を超えたら次ページに回す
                    drawRect.Y = intChartStartY  + intChartHeight * intLoopCnt;
                    // Each row is drawn whole or not at all, depending on whether its top edge is
                    // inside the printable area. Rows from earlier pages fall above pr.Top and are
                    // skipped.
                    if (drawRect.Y >= pr.Top && drawRect.Y <= pr.Bottom)
                    {
                        //チャート印刷列
                        drawRect.X = intChartStartX;
                        drawRect.Width = 0;
                        for (int intLoopCnt2 = 0; intLoopCnt2 < m_DrawChartPosition.column; intLoopCnt2++)
                        {
                            // Cells are laid out left to right, each starting where the previous
                            // one ended. With widths of 20% and 30% of 730, the widths are about
                            // 146 and 219, so the second cell starts 146 units right of the
                            // origin.
                            drawRect.X += drawRect.Width;
                            drawRect.Width = Public.ToRoundUp((float)pr.Width * m_DrawChartPosition.Width[intLoopCnt2] / 100.0f);
                            drawRect.Height = intChartHeight;
                            e.Graphics.DrawRectangle(drawPen, drawRect);
                            //文字が無い場合は印刷処理を選抜
                            if ((m_DrawChart[intLoopCnt, intLoopCnt2] == null) ||
                                (m_DrawChart[intLoopCnt, intLoopCnt2] == ""))
                            { continue; }
                            //印刷文字情報
                            string draw_str = "";
                            //枠サイズと比べて印刷文字情報を狭めて調整
                            int measWidth = Public.ToRoundUp(e.Graphics.MeasureString(m_DrawChart[intLoopCnt, intLoopCnt2], m_DrawChartFont).Width);
                            // Text that fits is used as is; otherwise it is cut to a prefix that
                            // fits the cell.
                            if (measWidth > drawRect.Width)
                            {
                                for (int intLoopCnt3 = 0; intLoopCnt3 < m_DrawChart[intLoopCnt, intLoopCnt2].Length; intLoopCnt3++)
                                {
                                    // The test measures the kept prefix plus the next character
                                    // written twice. A character is kept only if one more of its
                                    // width would still fit inside the cell, which leaves a margin
                                    // before the border.
                                    int intDrawWidth
                                        = Public.ToRoundUp(e.Graphics.MeasureString(
                                        draw_str + m_DrawChart[intLoopCnt, intLoopCnt2][intLoopCnt3]
                                        + m_DrawChart[intLoopCnt, intLoopCnt2][intLoopCnt3],
                                        m_DrawChartFont).Width);
                                    // Stops at the first character that does not fit; later
                                    // characters are dropped, not wrapped to another line in the
                                    // cell.
                                    if (intDrawWidth >= drawRect.Width) break;
                                    draw_str += m_DrawChart[intLoopCnt, intLoopCnt2][intLoopCnt3];
                                }
                            }
                            else
                            {
                                draw_str = m_DrawChart[intLoopCnt, intLoopCnt2];
                            }
                            //文字位置調整
                            int intDrawPosX = 0;
                            if (m_DrawChartPosition.TextAlign[intLoopCnt, intLoopCnt2] == 0)
                            {
                                // Measures the text with its last character doubled, matching the
                                // fitting test above. The offset is half the leftover cell width,
                                // so a 100-wide cell with 60 of text gives an offset of 20.
                                int intChartFieldWidth = draw_str == "" ? 0 : Public.ToRoundUp(e.Graphics.MeasureString(draw_str + draw_str[draw_str.Length - 1], m_DrawChartFont).Width);
                                if (draw_str != "" && intChartFieldWidth != drawRect.Width)
                                {
                                    intDrawPosX = Public.ToRoundUp((drawRect.Width - intChartFieldWidth) / 2.0f);
                                }
                            }
                            else if (m_DrawChartPosition.TextAlign[intLoopCnt, intLoopCnt2] == 1)
                            {
                                intDrawPosX = 0;
                            }
                            else if (m_DrawChartPosition.TextAlign[intLoopCnt, intLoopCnt2] == 2)
                            {
                                // Right alignment uses the same doubled-last-character measurement
                                // and offsets by the full leftover width. Any TextAlign other than
                                // 0, 1 or 2 also leaves the offset at 0.
                                int intChartFieldWidth = draw_str == "" ? 0 : Public.ToRoundUp(e.Graphics.MeasureString(draw_str + draw_str[draw_str.Length - 1], m_DrawChartFont).Width);
                                if (draw_str != "" && intChartFieldWidth != drawRect.Width)
                                {
                                    intDrawPosX = drawRect.Width - intChartFieldWidth;
                                }
                            }
                            // Text starts one unit below the row's top edge, inside the one-unit
                            // extra row height added above.
                            e.Graphics.DrawString(draw_str, m_DrawChartFont
                                , System.Drawing.Brushes.Black, drawRect.X + intDrawPosX, drawRect.Y + 1);
                        }
                    }
                    //チャート印刷位置が印刷エリアに収まらない場合、次ページに回す
                    if (intChartStartY + intChartHeight * intLoopCnt > pr.Bottom)
                    {
                        // Only a row whose top lies below the printable area requests another
                        // page, so rows that were cut off still lead to a next page where they are
                        // drawn.
                        blnPrintEndFlg = true;
                    }
                }

                // m_intPageCount advances while pages remain and returns to 0 on the last page.
                // This lets the same document be rendered again, for example by printing from the
                // preview after it has been shown.
                if (blnPrintEndFlg == true)
                {
                    e.HasMorePages = true;
                    m_intPageCount++;
                }
                else
                {
                    e.HasMorePages = false;
                    m_intPageCount = 0;
                }
            }
            catch
            {
                // Any exception while drawing ends the document at this page and resets the
                // counter, so the next rendering starts again from page 0.
                e.HasMorePages = false;
                m_intPageCount = 0;
            }
            finally
            {

            }
        }
    }
}
