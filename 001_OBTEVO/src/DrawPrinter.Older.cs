/*
 * Collects what to print (form controls rendered as bitmaps, free text strings, and one ruled
 * table) and renders it through a print dialog followed by a print preview. Every position and
 * size is a percentage of a printable rectangle: the page inset by 60 units on each side. The
 * constructor records the calling form's bounds for the preview window. DarwControl, DarwString
 * and DarwChart store their items in parallel field arrays, and DarwPrinter then wires PrintPage
 * to a PrintDocument. PrintPage is called once per page, shifts everything up by one printable
 * height for each page already printed, and asks for another page while text or table rows lie
 * below the bottom edge. Static helpers list the installed printers, read the default printer and
 * set it through WMI.
 */
using System;
using System.Windows;
using System.Drawing;
using System.Drawing.Printing;
using System.Management;
using System.Windows.Forms;

namespace OBTEVO
{
    /// <summary>
    /// Holds the items to print between the registration calls and DarwPrinter; PrintPage reads the
    /// same fields on every page, so registration must be finished before DarwPrinter is called.
    /// </summary>
    class DrawPrinter : IDisposable
    {
        //描画する対象の種類
        public enum DrawPrintType {Non,Control,String,Chart };

        //描画する長方形のプロパティ
        public struct DrawRectangle
        {
            /// <summary>
            /// All four values are percentages of the printable rectangle, not absolute units; for
            /// strings, a StartX of -1 or -2 selects centered or right-aligned text instead of a
            /// position.
            /// </summary>
            public float StartX;		//X座標描画開始位置
            public float StartY;		//y座標描画開始位置
            public float Width;			//幅（0の場合は無制限）
            public float Height;		//高さ（0の場合は無制限）
        }
        /// <summary>
        /// Layout of the single table: StartX and StartY are percentages of the printable
        /// rectangle, and row and column must match the sizes of the arrays passed to DarwChart.
        /// </summary>
        public struct Chart
        {
            public int row;							//行数
            public int column;						//列数
            public float StartX;					//描画のＸ開始位置
            public float StartY;					//描画のＹ開始位置
            /// <summary>
            /// Each entry is a percentage of the printable width; for example, 25 on a 730-wide
            /// area gives 182.5 before rounding in PrintPage.
            /// </summary>
            public float[] Width;					//描画の列幅（％の合計が100%を越えると不明）
            /// <summary>
            /// Per-cell alignment code read by PrintPage: 0 centers, 1 aligns left and 2 aligns
            /// right; any other value draws at the left edge with no shift.
            /// </summary>
            public int[,] TextAlign;				//文字列の配置
        }

        //表示ダイアログのサイズ
        private Rectangle m_DispDialogSize = new Rectangle();

        //描画コントロール関連
        private  Control[] m_DrawControl;				//ＰＤＦ化するコントロール配列
        /// <summary>
        /// Index i here belongs to the control at index i of m_DrawControl; the two arrays always
        /// grow together.
        /// </summary>
        private  DrawRectangle[] m_DrawControlPosition;	//コントロールの描画位置

        //描画文字列関連
        private  string[] m_DrawString;					//ＰＤＦ化する文字列
        /// <summary>
        /// Parallel to m_DrawString and m_DrawStringFont; PrintPage indexes all three with the same
        /// i.
        /// </summary>
        private  DrawRectangle[] m_DrawStringPosition;	//文字列の描画位置
        private  Font[] m_DrawStringFont;				//描画フォント

        //描画グリッド関連
        private  string[,] m_DrawChart;					//ＰＤＦ化するグリッド配列
        private  int[,] m_DrawChartBlockRow;			//セル結合用設定（結合する列数）
        private  int[,] m_DrawChartBlockColomun;		//セル結合用設定（結合する行数）
        private  Chart m_DrawChartPosition;				//グリッドの描画位置と設定
        private  Font m_DrawChartFont;					//グリッドの描画フォント

        /// <summary>
        /// Number of pages already emitted in the current run; PrintPage subtracts rect.Height
        /// times this value from each Y position so that later pages show content lying further
        /// down.
        /// </summary>
        private int m_intPageCount;						//次ページがある場合のページカウント

        /// <summary>
        /// クラスの初期化
        /// </summary>
        /// <param name="nowForm">現在のフォーム</param>
        public DrawPrinter(Form nowForm)
        {
            // Copies the form's screen bounds so the preview dialog can later open over the same
            // area, and starts every collection empty so PrintPage can run with nothing
            // registered.
            try
            {
                //表示ダイアログのサイズをワークに保存
                m_DispDialogSize.X = nowForm.Left;
                m_DispDialogSize.Y = nowForm.Top;
                m_DispDialogSize.Width = nowForm.Width;
                m_DispDialogSize.Height = nowForm.Height;

                //描画関連を初期化
                m_DrawControl = new Control[] { };
                m_DrawControlPosition = new DrawRectangle[] { };
                m_DrawString = new string[] { };
                m_DrawStringPosition = new DrawRectangle[] { };
                m_DrawStringFont = new Font[] { };

                // Empty two-dimensional arrays keep the row and column loops in PrintPage at zero
                // iterations until DarwChart supplies real data.
                m_DrawChart = new string[, ] { };
                m_DrawChartBlockRow = new int[, ] { };
                m_DrawChartBlockColomun = new int[, ] { };
                m_DrawChartPosition.row = 0;
                m_DrawChartPosition.column = 0;
                m_DrawChartPosition.StartX = 0;
                m_DrawChartPosition.StartY = 0;
                m_DrawChartPosition.Width = new float[] { };
            }
            catch { }
            finally
            {
                // Forces a full garbage collection and blocks until pending finalizers have run
                // before the constructor returns.
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }

        /// <summary>
        /// クラスの解放処理
        /// </summary>
        void IDisposable.Dispose()
        {
            // Replaces every collection with an empty one, which drops this object's references to
            // the registered controls, strings, fonts and table data.
            try
            {
                //描画関連を初期化（明示的に解放することでＰＤＦ作成対象コントロールをプリントしても消えないようにする）
                m_DrawControl = new Control[] { };
                m_DrawControlPosition = new DrawRectangle[] { };
                m_DrawString = new string[] { };
                m_DrawStringPosition = new DrawRectangle[] { };
                m_DrawStringFont = new Font[] { };

                m_DrawChart = new string[, ] { };
                m_DrawChartBlockRow = new int[, ] { };
                m_DrawChartBlockColomun = new int[, ] { };
                m_DrawChartPosition.row = 0;
                m_DrawChartPosition.column = 0;
                m_DrawChartPosition.StartX = 0;
                m_DrawChartPosition.StartY = 0;
                m_DrawChartPosition.Width = new float[] { };
            }
            catch { }
            finally
            {
                // Same forced collection as the constructor, run whether or not the reset above
                // succeeded.
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
        }

        /// <summary>
        /// プリンターの一覧を取得
        /// </summary>
        /// <returns>プリンター名の配列</returns>
        public static string[] GetPrinterView()
        {
            // Starts empty so that a machine with no installed printers returns a zero-length
            // array rather than null.
            string[] PrinterName = new string[] { };

            try
            {
                // Grows the array by one slot per printer name, keeping the enumeration order of
                // PrinterSettings.InstalledPrinters.
                foreach (string strWork in PrinterSettings.InstalledPrinters)
                {
                    Array.Resize(ref PrinterName, PrinterName.Length + 1);
                    PrinterName[PrinterName.Length - 1] = strWork;
                }
                return PrinterName;
            }
            catch
            {
                // Callers must tell the two outcomes apart: null means enumeration threw, while an
                // empty array means no printers were found.
                PrinterName = null;
            }
            return PrinterName;
        }

        /// <summary>
        /// デフォルトのプリンターを取得
        /// </summary>
        /// <returns>プリンター名（取得失敗で空欄）</returns>
        public static string GetDefaultPrinter()
        {
            try
            {
                // A new PrintDocument starts with the system default printer selected, so its
                // PrinterName is the current default.
                PrintDocument pd = new PrintDocument();
                string prnName = pd.PrinterSettings.PrinterName;
                pd.Dispose();
                return prnName;
            }
            catch
            {
                // Any failure yields an empty name instead of an exception.
                return "";
            }
        }

        /// <summary>
        /// デフォルトのプリンターを変更（Vista以降で利用可能）
        /// </summary>
        /// <param name="printerName">変更したいプリンターの名前</param>
        /// <returns>処理結果 (0=正常 -1=異常</returns>
        public static int SetDefaultPrinter(string printerName)
        {
            ManagementObjectSearcher searcher;
            ManagementObjectCollection queryCollection;
            ManagementBaseObject mboDefaultPrinter;

            try
            {
                // Queries every printer known to WMI and then searches the results for an exact,
                // case-sensitive match on the Name property.
                searcher = new ManagementObjectSearcher("Select * from Win32_Printer");
                queryCollection = searcher.Get();

                foreach (ManagementObject mo in queryCollection)
                {
                    if ((string)mo["Name"] == printerName)
                    {
                        // Calls the WMI SetDefaultPrinter method on the matched printer; a
                        // returnValue of 0 reports success, and anything else gives -1.
                        mboDefaultPrinter = mo.InvokeMethod( "SetDefaultPrinter",null, null);
                        if ((uint)mboDefaultPrinter["returnValue"] == 0)
                        {
                            return 0;
                        }
                        else
                        {
                            return -1;
                        }
                    }
                }
                // Also reached when no printer name matched, so 0 does not prove that the default
                // changed.
                return 0;
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// 描画対象フォームのコントロール情報を保存
        /// </summary>
        /// <param name="AddControl">描画するコントロール</param>
        /// <param name="DrawPosition">描画コントロールのX座標（左上起点[%]）</param>
        /// <note>コントロール１つ単位で追加する。描画のＺオーダーは追加した順序となる</note>
        public void DarwControl(Control AddControl, DrawRectangle DrawPosition)
        {
            // Appends rather than replaces, so every call adds one more control; the drawing
            // order, and so the Z-order, follows the call order.
            try
            {
                Array.Resize(ref m_DrawControl, m_DrawControl.Length + 1);
                m_DrawControl[m_DrawControl.Length - 1] = AddControl;               //ＰＤＦ作成時に描画するコントロールを追加

                Array.Resize(ref m_DrawControlPosition, m_DrawControlPosition.Length + 1);
                m_DrawControlPosition[m_DrawControlPosition.Length - 1] = DrawPosition;
            }
            catch { }
        }

        /// <summary>
        /// 描画文字列を保存
        /// </summary>
        /// <param name="AddString">描画文字列配列</param>
        /// <param name="DrawPosition">描画文字列（左上起点[%単位]）</param>
        /// <param name="DrawFont">描画フォント設定</param>
        /// <note>①または③追加する際はＸ座標を-1（中央揃え）、-2（右揃え）で要求可能
        /// <para>②描画時の幅は1行の文字列で幅がオーバーしたら折り返す仕様</para>
        /// <para>③縦方向も描画列数オーバー時に改ページが発生する</para>
        /// <para>④描画文字列1つに改行コードを含んだ場合の折り返し位置は不明</para>
        /// <para>⑤出力先に見切れがないか確認した方がいい</para></note>
        public int DarwString(string[] AddString, DrawRectangle[] DrawPosition, Font[] DrawFont)
        {
            try
            {
                // Only the string and position counts are compared; DrawFont is indexed with the
                // same i, so it must have at least as many entries or the copy throws and -1 is
                // returned.
                if (AddString.Length != DrawPosition.Length)
                {
                    return -1;
                }

                // Replaces any strings registered earlier, unlike DarwControl, which appends.
                m_DrawString = new string[AddString.Length];
                m_DrawStringPosition = new DrawRectangle[DrawPosition.Length];
                m_DrawStringFont = new Font[DrawFont.Length];
                for (int i = 0; i < AddString.Length; i++)
                {
                    m_DrawString[i] = AddString[i];
                    // CRLF is converted before lone CR; the reverse order would turn each CRLF
                    // into two line breaks. After both steps PrintPage only needs to look for
                    // '\n'. A null entry makes Replace throw, which returns -1.
                    m_DrawString[i] = m_DrawString[i].Replace("\r\n", "\n");
                    m_DrawString[i] = m_DrawString[i].Replace("\r", "\n");
                    m_DrawStringPosition[i] = DrawPosition[i];
                    m_DrawStringFont[i] = DrawFont[i];
                }
                return 0;
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// グリッド文字列を保存
        /// </summary>
        /// <param name="SetChart">描画対象のグリッド</param>
        /// <param name="BlockRow">グリッド結合情報（行）</param>
        /// <param name="BlockColomun">グリッド結合情報（列）</param>
        /// <param name="DrawPosition">描画矩形情報（左上起点[%]）</param>
        /// <param name="DrawFont">描画フォント設定</param>
        /// <note>①列幅の％はページ幅を100として設定可能（内部はPoint型で100/72inchで計算）
        /// <para>②列幅の幅は20％減した上で列数分で除算し、外部の余白を20％とする</para>
        /// <para>③グリッド１つの下の行からべつのグリッドを描画する場合は空行を挿入するか注意</para></note>
        public int DarwChart(string[,] SetChart, int[,] BlockRow, int[,] BlockColomun, Chart DrawPosition, Font DrawFont)
        {
            try
            {
                // Requires the grid, the column widths and the alignment table to agree on row and
                // column counts; for the two block arrays only the column count is compared here,
                // and a row-count mismatch surfaces as an exception in the copy loop below.
                if (SetChart.GetLength(0) != DrawPosition.row || SetChart.GetLength(1) != DrawPosition.column || 
                    SetChart.GetLength(1) != DrawPosition.Width.Length || BlockRow.GetLength(1) != DrawPosition.Width.Length || 
                    BlockColomun.GetLength(1) != DrawPosition.Width.Length || DrawPosition.TextAlign.GetLength(0) != DrawPosition.row || 
                    DrawPosition.TextAlign.GetLength(1) != DrawPosition.column)
                {
                    return -1;
                }

                // Copies into new arrays sized from DrawPosition, so later changes to the caller's
                // arrays do not affect what gets printed.
                m_DrawChart = new string[DrawPosition.row, DrawPosition.column];
                m_DrawChartBlockRow = new int[DrawPosition.row, DrawPosition.column];
                m_DrawChartBlockColomun = new int[DrawPosition.row, DrawPosition.column];
                for (int i = 0; i < SetChart.GetLength(0); i++)
                {
                    for (int j = SetChart.GetLength(1), n = 0; n < j; n ++)
                    {
                        m_DrawChart[i, n] = SetChart[i, n];
                        // Same newline normalization as DarwString; a null cell throws here and
                        // the method returns -1.
                        m_DrawChart[i, n] = m_DrawChart[i, n].Replace("\r\n", "\n");
                        m_DrawChart[i, n] = m_DrawChart[i, n].Replace("\r", "\n");
                        m_DrawChartBlockRow[i, n] = BlockRow[i, n];
                        m_DrawChartBlockColomun[i, n] = BlockColomun[i, n];
                    }
                }
                m_DrawChartPosition.row = DrawPosition.row;
                m_DrawChartPosition.column = DrawPosition.column;
                m_DrawChartPosition.StartX = DrawPosition.StartX;
                m_DrawChartPosition.StartY = DrawPosition.StartY;
                // Allocates a new width array and copies the values rather than keeping the
                // caller's array.
                m_DrawChartPosition.Width = new float[DrawPosition.column];
                for (int j = 0; j < DrawPosition.column; j++)
                {
                    m_DrawChartPosition.Width[j] = DrawPosition.Width[j];
                }
                m_DrawChartPosition.TextAlign = new int[DrawPosition.row, DrawPosition.column];
                for (int i = 0; i < DrawPosition.row; i++)
                {
                    for (int j = 0; j < DrawPosition.column; j++)
                    {
                        m_DrawChartPosition.TextAlign[i, j] = DrawPosition.TextAlign[i, j];
                    }
                }
                // The font is stored by reference, so the caller must keep it undisposed until
                // printing ends.
                m_DrawChartFont = DrawFont;
                return 0;
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// プリントダイアログを表示して必要があればプリントを実行
        /// </summary>
        /// <returns>処理結果 （0=正常 -1=異常）</returns>
        public int DarwPrinter()
        {
            try
            {
                // PrintPage is attached before any dialog opens because both the preview and the
                // actual print pull their pages through this handler.
                System.Drawing.Printing.PrintDocument printDocument1 = new PrintDocument();
                printDocument1.PrintPage += new PrintPageEventHandler(PrintPage);

                PrintPreviewDialog ppd = new PrintPreviewDialog();
                PrintDialog prtDlg = new PrintDialog();

                //プレビューウィンドウ位置の設定
                ppd.StartPosition = FormStartPosition.CenterScreen;
                // Uses the form bounds captured in the constructor for the preview window's
                // position and size.
                ppd.SetBounds(m_DispDialogSize.X, m_DispDialogSize.Y, m_DispDialogSize.Width, m_DispDialogSize.Height);
                ppd.PrintPreviewControl.AutoZoom = true;

                prtDlg.Document = printDocument1;
                // The print dialog comes first and sets the printer; the preview opens only on OK
                // and prints from its own print button using the same document.
                if (prtDlg.ShowDialog() == DialogResult.OK)
                {
                    ppd.Document = prtDlg.Document;
                    ppd.ShowDialog();
                }

                // Releases the references to the registered controls once the dialogs have closed,
                // so this object no longer keeps those controls reachable.
                for (int i = 0; i < m_DrawControl.Length; i++)
                {
                    m_DrawControl[i] = null;
                }

                printDocument1.Dispose();
                ppd.Dispose();
                printDocument1.Dispose();

                return 0;
            }
            catch
            {
                return -1;
            }
        }

        /// <summary>
        /// プリントの実行（印刷ページを作成）
        /// </summary>
        /// <param name="sender">送り主</param>
        /// <param name="e">ページ印刷イベント</param>
        private void PrintPage(object sender, PrintPageEventArgs e)
        {
            // Any exception ends the page silently, leaving HasMorePages false and m_intPageCount
            // unchanged.
            try
            {
                bool blnNext = false;

                Rectangle rect = new Rectangle();
                // Printable area is the page bounds inset by 60 on each side; for example, an 850
                // by 1100 page gives a 730 by 980 area starting at (60, 60).
                rect.X = e.PageBounds.Left + 60;
                rect.Y = e.PageBounds.Top + 60;
                rect.Width = e.PageBounds.Width - 120;
                rect.Height = e.PageBounds.Height - 120;

                int intWorkLeft = 0;
                int intWorkTop = 0;
                float intWorkW = 0;
                float intWorkH = 0;

                // Controls are drawn first, in registration order, so strings and the table are
                // painted on top of them; this loop never sets blnNext, so only the string and
                // table passes decide whether another page follows.
                for (int i = 0; i < m_DrawControl.Length; i++)
                {
                    //Control描画
                    intWorkLeft = Convert.ToInt32(rect.Width * m_DrawControlPosition[i].StartX / 100);
                    // The vertical percentage is turned into a position on the long virtual sheet
                    // and then moved up by one page height per page already printed. For example,
                    // StartY 150 on a 980-high area gives 1470: this lies below the first page and
                    // becomes 490 on the second.
                    intWorkTop = Convert.ToInt32(rect.Height * m_DrawControlPosition[i].StartY / 100) - rect.Height * m_intPageCount;

                    int intWorkLeft2 = rect.Width - intWorkLeft;
                    int intWorkTop2 = rect.Height - intWorkTop;

                    // The bitmap has the control's on-screen pixel size, and with Width or Height
                    // set to 0 that pixel size is used directly as the size in page units.
                    Bitmap bmp = new Bitmap(m_DrawControl[i].Size.Width, m_DrawControl[i].Size.Height);
                    try
                    {
                        m_DrawControl[i].DrawToBitmap(bmp, new Rectangle(0, 0, m_DrawControl[i].Size.Width, m_DrawControl[i].Size.Height));
                        if (m_DrawControlPosition[i].Width == 0)
                        {
                            // With Width 0 the image is clipped to the space left to the right
                            // edge; for example, left 73 on a 730 width leaves 657, so an 800-wide
                            // control is drawn 657 wide.
                            if (intWorkLeft2 < m_DrawControl[i].Size.Width)
                            {
                                intWorkW = intWorkLeft2;
                            }
                            else
                            {
                                intWorkW = m_DrawControl[i].Size.Width;
                            }
                        }
                        else
                        {
                            intWorkW = Convert.ToInt32(rect.Width * m_DrawControlPosition[i].Width / 100);
                        }
                        if (m_DrawControlPosition[i].Height == 0)
                        {
                            if (intWorkTop2 < m_DrawControl[i].Size.Height)
                            {
                                intWorkH = intWorkTop2;
                            }
                            else
                            {
                                intWorkH = m_DrawControl[i].Size.Height;
                            }
                        }
                        else
                        {
                            intWorkH = Convert.ToInt32(rect.Height * m_DrawControlPosition[i].Height / 100);
                        }
                        intWorkLeft = intWorkLeft + rect.Left;
                        intWorkTop = intWorkTop + rect.Top;
                        // Only the top edge is tested, so a control whose top is on this page is
                        // drawn even if it runs past the bottom.
                        if (intWorkTop >= rect.Top && intWorkTop <= rect.Bottom)    //描画位置が描画範囲内の場合描画
                        {
                            e.Graphics.DrawImage(bmp, intWorkLeft, intWorkTop, intWorkW, intWorkH);
                        }
                    }
                    finally
                    {
                        if (bmp != null)
                        {
                            bmp.Dispose();
                        }
                    }
                }

                int intWorkTop3 = 0;
                int intWorkLeft3 = 0;
                int intWorkCounter = 0;

                for (int i = 0; i < m_DrawString.Length; i++)
                {
                    //String描画
                    intWorkLeft3 = Convert.ToInt32(rect.Width * m_DrawStringPosition[i].StartX / 100);
                    // Same page offset as for controls; the test below uses the position relative
                    // to the printable area before rect.Top is added.
                    intWorkTop3 = Convert.ToInt32(rect.Height * m_DrawStringPosition[i].StartY / 100) - rect.Height * m_intPageCount;
                    intWorkCounter = 0;
                    // A string whose top is still above this page (negative) is skipped as already
                    // printed; one below the area triggers another page.
                    if (intWorkTop3 <= rect.Height && intWorkTop3 >= 0 && m_DrawString[i] != null)
                    {
                        if (m_DrawStringPosition[i].StartX >= 0)     //左揃え
                        {
                            intWorkLeft3 += rect.Left;
                        }
                        else if (m_DrawStringPosition[i].StartX == -1)  //中央揃え
                        {
                            // Centering measures the whole string, line breaks included, and
                            // places half its width left of the area's midline.
                            intWorkLeft3 = (int)(rect.Left + rect.Width / 2 - e.Graphics.MeasureString(m_DrawString[i], m_DrawStringFont[i]).Width / 2);
                        }
                        else if (m_DrawStringPosition[i].StartX == -2)  //右揃え
                        {
                            intWorkLeft3 = (int)(rect.Left + rect.Width - e.Graphics.MeasureString(m_DrawString[i], m_DrawStringFont[i]).Width);
                        }
                        
                        intWorkTop3 += rect.Top;
                        // Emits one line per outer pass, advancing intWorkCounter through the
                        // string until every character has been consumed.
                        while (intWorkCounter < m_DrawString[i].Length)
                        {
                            string strWork = "";
                            do
                            {
                                // A line break or the end of the text ends the current line and
                                // steps past the break, so the '\n' itself is never drawn.
                                if (intWorkCounter >= m_DrawString[i].Length || m_DrawString[i][intWorkCounter] == '\n')          //最後の文字の場合か改行コードの場合、改行
                                {
                                    intWorkCounter++;
                                    break;
                                }
                                strWork = strWork + m_DrawString[i][intWorkCounter];
                                // When the newly added character pushes the line past the
                                // printable width, it is removed and the counter is left on it, so
                                // it starts the next line.
                                if (e.Graphics.MeasureString(strWork, m_DrawStringFont[i]).Width > rect.Width)           //1行の文字列がページ幅オーバーした場合、改行
                                {
                                    strWork = strWork.Substring(0, strWork.Length - 1);
                                    break;
                                }

                                intWorkCounter++;
                            } while (true);
                            e.Graphics.DrawString(strWork, m_DrawStringFont[i], Brushes.Black, intWorkLeft3, intWorkTop3);
                            // Moves down by the font's line height for the next wrapped line.
                            intWorkTop3 += (int)m_DrawStringFont[i].GetHeight(e.Graphics);
                        }
                    }
                    else if (intWorkTop3 > rect.Height)
                    {
                        blnNext = true;
                    }
                }

                // Table origin, using the same percentage mapping and page offset as the text.
                int intWorkX = rect.Left + Convert.ToInt32(rect.Width * m_DrawChartPosition.StartX / 100);
                int intWorkY = rect.Top + Convert.ToInt32(rect.Height * m_DrawChartPosition.StartY / 100) - rect.Height * m_intPageCount;
                // Each row is one font line plus one unit high; without a table font the height is
                // 0.
                int intWorkH2 = m_DrawChartFont == null ? 0 : (int)m_DrawChartFont.GetHeight(e.Graphics) + 1;
                Pen pPen = new Pen(Color.Black, 1f);
                Rectangle rWork = new Rectangle();
                //Chart描画
                for (int i = 0; i < m_DrawChartPosition.row; i ++)
                {
                    rWork.Y = intWorkY + intWorkH2 * i;
                    // A row is drawn only if its top edge falls inside the printable area on this
                    // page.
                    if (rWork.Y >= rect.Top && rWork.Y <= rect.Bottom)
                    {
                        rWork.X = intWorkX;
                        rWork.Width = 0;
                        for (int j = 0; j < m_DrawChartPosition.column; j ++)
                        {
                            // Each cell starts where the previous one ended, because Width still
                            // holds the previous column's width (0 before the first column).
                            rWork.X = rWork.X + rWork.Width;
                            rWork.Width = Public.ToRoundUp(rect.Width * m_DrawChartPosition.Width[j] / 100);
                            rWork.Height = intWorkH2;

                            e.Graphics.DrawRectangle(pPen, rWork);
                            if (m_DrawChart[i, j] != null && m_DrawChart[i, j] != "")
                            {
                                string strWork = "";
                                // Text wider than the cell is cut down by growing a prefix until
                                // the prefix plus the next character doubled would reach the cell
                                // width, which leaves a margin of about one character.
                                if (Public.ToRoundUp(e.Graphics.MeasureString(m_DrawChart[i, j], m_DrawChartFont).Width) > rWork.Width)   //文字列の描画幅が列幅より大きい場合切る
                                {
                                    for (int k = 0; k < m_DrawChart[i, j].Length; k++)
                                    {
                                        if (Public.ToRoundUp(e.Graphics.MeasureString(strWork + m_DrawChart[i, j][k] + m_DrawChart[i, j][k], m_DrawChartFont).Width) >= rWork.Width)
                                        {
                                            break;
                                        }
                                        strWork = strWork + m_DrawChart[i, j][k];
                                    }
                                }
                                else
                                {
                                    strWork = m_DrawChart[i, j];
                                }
                                int shift = 0;
                                if (m_DrawChartPosition.TextAlign[i, j] == 0)  //中央揃え
                                {
                                    // Measures the text with its last character repeated, and
                                    // centers that width in the cell; for example, a cell 182 wide
                                    // with a measured width of 100 gives (182 - 100) / 2 = 41
                                    // before Public.ToRoundUp.
                                    int intMeasureWidth = strWork == "" ? 0 : Public.ToRoundUp(e.Graphics.MeasureString(strWork + strWork[strWork.Length - 1], m_DrawChartFont).Width); //右端にスペースついた状態の描画幅幅を取得
                                    if (strWork != "" && intMeasureWidth != rWork.Width)     //文字列がブランク以外 かつ 描画幅がデフォルトでない場合にX方向に位置調整
                                    {
                                        shift = Public.ToRoundUp((rWork.Width - intMeasureWidth) / 2f);
                                    }
                                }
                                else if (m_DrawChartPosition.TextAlign[i, j] == 1)  //左揃え
                                {
                                    shift = 0;
                                }
                                else if (m_DrawChartPosition.TextAlign[i, j] == 2)  //右揃え
                                {
                                    var intMeasureWidth = strWork == "" ? 0 : Public.ToRoundUp(e.Graphics.MeasureString(strWork + strWork[strWork.Length - 1], m_DrawChartFont).Width); //右端にスペースついた状態の描画幅幅を取得
                                    if (strWork != "" && intMeasureWidth != rWork.Width)     //文字列がブランク以外 かつ 描画幅がデフォルトでない場合にX方向に位置調整
                                    {
                                        // Right alignment pushes the text by the whole gap between
                                        // the cell width and the same padded measurement.
                                        shift = rWork.Width - intMeasureWidth;
                                    }
                                }
                                // Drawn one unit below the cell's top line so the text does not
                                // sit on the border.
                                e.Graphics.DrawString(strWork, m_DrawChartFont, Brushes.Black, rWork.X + shift, rWork.Y + 1);
                        }
                        }
                    }
                    //改ページ
                    if (intWorkY + intWorkH2 * i > rect.Bottom)
                    {
                        // Any row starting below the printable area means the table continues on
                        // another page.
                        blnNext = true;
                    }
                }

                if (blnNext)
                {
                    //次ページがあれば
                    e.HasMorePages = true;      //次ページありの場合
                    // Asks the print system for another page; the next PrintPage call shifts
                    // everything up by one more printable height.
                    m_intPageCount++;
                }
                else
                {
                    //次ページが無ければ
                    e.HasMorePages = false;
                    // Resetting to 0 lets a later run, such as printing from the preview after it
                    // has rendered, start again from the first page.
                    m_intPageCount = 0;
                }
            }
            catch { }
        }
    }
}
