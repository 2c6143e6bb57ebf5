/*
 * Wraps a native CAN interface library through P/Invoke and runs a timed send-and-check sequence
 * over it. The constants, structs and extern functions mirror the native API. CAN_Connect opens or
 * closes a device, TxSeqListLoad turns a command grid into TxSeqList, and CANStart resets the
 * shared lists, locks and logs before starting the mThreadCANTx thread; CANStop aborts that
 * thread. The thread steps a CANTxStage state machine whose waits end when CanTxTimer_Tick sets
 * CANTXPrc.InterUp. After every step it drains the receive queue into RxRAW. TxPackProcess sends
 * Write frames, matches Read and mask replies in RxRAW, and records each outcome through TRLog.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Runtime.InteropServices;
using System.Timers;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using FileConvert;
using System.Xml;

namespace CANBUS
{
    /// <summary>
    /// Every member is static, so a process holds one device configuration and one send/receive
    /// session at a time.
    /// </summary>
    class ZLGCAN
	{
		#region struct Define
		// CAN接口卡设备类型别号
		public const int VCI_PCI5121 = 1;
		public const int VCI_PCI9810 = 2;
		public const int VCI_USBCAN1 = 3;
		public const int VCI_USBCAN2 = 4;
		/// <summary>
		/// VCI_USBCAN2A shares the value 4 with VCI_USBCAN2, so both names open the same device
		/// type.
		/// </summary>
		public const int VCI_USBCAN2A = 4;
		public const int VCI_PCI9820 = 5;
		public const int VCI_CAN232 = 6;
		public const int VCI_PCI5110 = 7;
		public const int VCI_CANLITE = 8;
		public const int VCI_ISA9620 = 9;
		public const int VCI_ISA5420 = 10;
		public const int VCI_PC104CAN = 11;
		public const int VCI_CANETUDP = 12;
		/// <summary>
		/// VCI_CANETE and VCI_CANETUDP share 12 in the same way.
		/// </summary>
		public const int VCI_CANETE = 12;
		public const int VCI_DNP9810 = 13;
		public const int VCI_PCI9840 = 14;
		public const int VCI_PC104CAN2 = 15;
		public const int VCI_PCI9820I = 16;
		public const int VCI_CANETTCP = 17;
		public const int VCI_PEC9920 = 18;
		public const int VCI_PCI5010U = 19;
		public const int VCI_USBCAN_E_U = 20;
		public const int VCI_USBCAN_2E_U = 21;
		public const int VCI_PCI5020U = 22;
		public const int VCI_EG20T_CAN = 23;
		public const int VCI_PCIE9120I = 27;
		public const int VCI_PCIE9110I = 28;
		public const int VCI_PCIE9140I = 29;

		// CAN波特率定义
		public enum BitRate : ushort
		{
			BR_5K      = 0xBFFF,
			BR_10K     = 0x311c,
			BR_20K     = 0x181c,
			BR_40K     = 0x87FF,
			BR_50K     = 0x091c,
			BR_80K     = 0x83FF,
			BR_100K    = 0x041c,
			BR_125K    = 0x031c,
			BR_200K    = 0x81FA,
			BR_250K    = 0x011c,
			BR_400K    = 0x80FA,
			BR_500K    = 0x001C,
			BR_666K    = 0x80B6,
			BR_800K    = 0x0016,
			BR_1M      = 0x0014
		};

		//设置类型定义
		public struct ZLGHWCFG
		{
			/// <summary>
			/// mCan_Open chooses between opening and closing in CAN_Connect. mCan_ap_model,
			/// mCan_resid and mCan_port are passed as the device type, the device index and the
			/// channel index of every native call.
			/// </summary>
			public bool mCan_Open { get; set; }
			public UInt32 mCan_ap_model { get; set; }
			public UInt32 mCan_resid { get; set; }
			public UInt32 mCan_port { get; set; }
			public bool isInitialed { get; set; }
		}

		// Error
		public struct VCI_ERR_INFO
		{
			/// <summary>
			/// Filled by VCI_ReadErrInfo in tpCANTxSingle; the fields are marshalled in declaration
			/// order, so that order has to match the native struct.
			/// </summary>
			public UInt32 ErrCode;
			public byte Passive_ErrData1;
			public byte Passive_ErrData2;
			public byte Passive_ErrData3;
			public byte ArLost_ErrData;
		}

		// 板卡信息结构体
		public struct VCI_BOARD_INFO
		{
			public UInt16 hw_Version;
			public UInt16 fw_Version;
			public UInt16 dr_Version;
			public UInt16 in_Version;
			public UInt16 irq_Num;
			public Byte can_Num;
			/// <summary>
			/// ByValArray with SizeConst marshals these arrays inline, as fixed-length byte runs
			/// within the struct.
			/// </summary>
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]
			public Byte[] str_Serial_Num;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 40)]
			public Byte[] str_hw_Type;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 8)]
			public Byte[] Reserved;
		}
		// ucan配置结构体
		public struct CHGDESIPANDPORT
		{
			// 密码
          [MarshalAs(UnmanagedType.ByValArray, SizeConst = 10)]
			public byte[] szpwd;

			// 设置 ip
          [MarshalAs(UnmanagedType.ByValArray, SizeConst = 20)]
			public byte[] szdesip;

			// 设置 port
			public int desport;
			/// <summary>
			/// Gives both arrays the lengths their SizeConst attributes declare, so the struct can
			/// be marshalled with them filled in.
			/// </summary>
			public void Init()
			{
				szpwd = new byte[10];
				szdesip = new byte[20];
			}
		};

		// 初始化参数
		public struct VCI_INIT_CONFIG
		{
			// 验收码
			public UInt32 AccCode;
			// 屏蔽码
			public UInt32 AccMask;
			// 保留
			public UInt32 Reserved;
			// 滤波使能
			public byte Filter;
			public byte Timing0;
			// 波特率，定时
			public byte Timing1;
			/** 模式，0 表示正常模式，非0 表示只听模式; */
			public byte Mode;
		}

		// CAN帧
		public unsafe struct VCI_CAN_OBJ
		{
			/// <summary>
			/// The fixed buffers make this an unsafe struct; DataLen says how many of Data's 8
			/// bytes are in use, and TxSeqListLoad never sets it above 8.
			/// </summary>
			public uint ID;
			public uint TimeStamp;
			public byte TimeFlag;
			public byte SendType;
			public byte RemoteFlag;//是否是远程帧
			public byte ExternFlag;//是否是扩展帧
			public byte DataLen;
			public fixed byte Data[8];
			public fixed byte Reserved[3];
		}

		// CAN状态
		public struct VCI_CAN_STATUS
		{
			public byte ErrInterrupt;
			public byte regMode;
			public byte regStatus;
			public byte regALCapture;
			public byte regECCapture;
			public byte regEWLimit;
			public byte regRECounter;
			public byte regTECounter;
			[MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
			public byte[] Reserved;
		}

		public struct ZLGP
		{
			public string ProductName;
			public Int32 ProductID;
		}
		/// <summary>
		/// Pairs display names with the device type constants. The two names for type 4 appear as
		/// separate entries, and some constants, such as VCI_CAN232 and the network types, have no
		/// entry.
		/// </summary>
		public static ZLGP[] ZLGList = new ZLGP[]
		{
		    new ZLGP(){ProductName="VCI_PCI5121", ProductID=VCI_PCI5121},
			new ZLGP(){ProductName="VCI_PCI9810", ProductID=VCI_PCI9810},
			new ZLGP(){ProductName="VCI_USBCAN1(I+)", ProductID=VCI_USBCAN1},
			new ZLGP(){ProductName="VCI_USBCAN2(II+)", ProductID=VCI_USBCAN2},
			new ZLGP(){ProductName="VCI_USBCAN2A", ProductID=VCI_USBCAN2A},
			new ZLGP(){ProductName="VCI_PCI9820", ProductID=VCI_PCI9820},
			new ZLGP(){ProductName="VCI_PCI5110", ProductID=VCI_PCI5110},
			new ZLGP(){ProductName="VCI_CANLITE", ProductID=VCI_CANLITE},
			new ZLGP(){ProductName="VCI_ISA9620", ProductID=VCI_ISA9620},
			new ZLGP(){ProductName="VCI_ISA5420", ProductID=VCI_ISA5420},
			new ZLGP(){ProductName="VCI_PC104CAN", ProductID=VCI_PC104CAN},
			new ZLGP(){ProductName="VCI_DNP9810", ProductID=VCI_DNP9810},
			new ZLGP(){ProductName="VCI_PCI9840", ProductID=VCI_PCI9840},
			new ZLGP(){ProductName="VCI_PC104CAN2", ProductID=VCI_PC104CAN2},
			new ZLGP(){ProductName="VCI_PCI9820I", ProductID=VCI_PCI9820I},
			new ZLGP(){ProductName="VCI_PEC9920", ProductID=VCI_PEC9920},
			new ZLGP(){ProductName="VCI_PCIE9120I", ProductID=VCI_PCIE9120I},
			new ZLGP(){ProductName="VCI_PCIE9110I", ProductID=VCI_PCIE9110I},
			new ZLGP(){ProductName="VCI_PCIE9140I", ProductID=VCI_PCIE9140I}
		};

		/// <summary>
		/// The native calls report through their UInt32 result. This code treats 0 from
		/// VCI_OpenDevice and VCI_Transmit as failure.
		/// </summary>
		[DllImport("controlcan.dll")]
		public static extern UInt32 VCI_OpenDevice(UInt32 DeviceType, UInt32 DeviceInd, UInt32 Reserved);

		[DllImport("controlcan.dll")]
		public static extern UInt32 VCI_CloseDevice(UInt32 DeviceType, UInt32 DeviceInd);

		[DllImport("controlcan.dll")]
		public static extern UInt32 VCI_InitCAN(UInt32 DeviceType, UInt32 DeviceInd, UInt32 CANInd, ref VCI_INIT_CONFIG pInitConfig);

		[DllImport("controlcan.dll")]
		public static extern UInt32 VCI_ReadBoardInfo(UInt32 DeviceType, UInt32 DeviceInd, ref VCI_BOARD_INFO pInfo);

		[DllImport("controlcan.dll")]
		public static extern UInt32 VCI_ReadErrInfo(UInt32 DeviceType, UInt32 DeviceInd, UInt32 CANInd, ref VCI_ERR_INFO pErrInfo);

		[DllImport("controlcan.dll")]
		public static extern UInt32 VCI_ReadCANStatus(UInt32 DeviceType, UInt32 DeviceInd, UInt32 CANInd, ref VCI_CAN_STATUS pCANStatus);

		[DllImport("controlcan.dll")]
		public static extern UInt32 VCI_GetReference(UInt32 DeviceType, UInt32 DeviceInd, UInt32 CANInd, UInt32 RefType, ref byte pData);

		[DllImport("controlcan.dll")]
		public static extern UInt32 VCI_SetReference(UInt32 DeviceType, UInt32 DeviceInd, UInt32 CANInd, UInt32 RefType, ref byte pData);

		[DllImport("controlcan.dll")]
		public static extern UInt32 VCI_GetReceiveNum(UInt32 DeviceType, UInt32 DeviceInd, UInt32 CANInd);

		[DllImport("controlcan.dll")]
		public static extern UInt32 VCI_ClearBuffer(UInt32 DeviceType, UInt32 DeviceInd, UInt32 CANInd);

		[DllImport("controlcan.dll")]
		public static extern UInt32 VCI_StartCAN(UInt32 DeviceType, UInt32 DeviceInd, UInt32 CANInd);

		[DllImport("controlcan.dll")]
		public static extern UInt32 VCI_ResetCAN(UInt32 DeviceType, UInt32 DeviceInd, UInt32 CANInd);

		/// <summary>
		/// Len is the number of frames at pSend; callers here pass a single struct by ref with Len
		/// 1.
		/// </summary>
		[DllImport("controlcan.dll")]
		public static extern UInt32 VCI_Transmit(UInt32 DeviceType, UInt32 DeviceInd, UInt32 CANInd, ref VCI_CAN_OBJ pSend, UInt32 Len);

		/// <summary>
		/// pReceive must point to room for Len VCI_CAN_OBJ structs. The result is the number read,
		/// which CANRxLog uses as its count.
		/// </summary>
		[DllImport("controlcan.dll", CharSet = CharSet.Ansi)]
		public static extern UInt32 VCI_Receive(UInt32 DeviceType, UInt32 DeviceInd, UInt32 CANInd, IntPtr pReceive, UInt32 Len, Int32 WaitTime);


		#endregion CAN

		#region CAN Function

		#region Field
		/// <summary>
		/// Null while the device is closed; CAN_Connect creates it after a successful open and
		/// clears it on close.
		/// </summary>
		private static object m_CanState = null;
		/// <summary>
		/// Struct copy of the caller's configuration taken in CANStart; later changes to the
		/// caller's value, such as CAN_Connect clearing mCan_Open, are not seen by the Tx thread.
		/// </summary>
		private static ZLGHWCFG ZLGCANSet;

		// Driver Box Function
		private static TextWriter Rxlog;
		private static DataGridView RecLog, SendLog;
		private static List<int> dlysend = null;
		/// <summary>
		/// Current Tx state, written by the Tx thread and read by CanTxTimer_Tick on the timer's
		/// thread.
		/// </summary>
		private static CANTxStage CANStage;
		/// <summary>
		/// Shared between the UI and the Tx thread: TxListRdy starts and stops sending, InterUp
		/// marks an elapsed delay, and bTxFailed is set by tpCANTxSingle after a failed retry.
		/// </summary>
		public static CANTxProcess CANTXPrc;
		/// <summary>
		/// Rounds of the list still to send, loaded from RepeatCount in StandBy.
		/// </summary>
		private static Int32 rptCnt = 0;
		private static decimal framedelay = 0;
		/// <summary>
		/// Frames left in the current round, counted down in TxFrame.
		/// </summary>
		private static Int32 TxLength = 0;
		private static System.Timers.Timer CanTxTimer = null;
		/// <summary>
		/// Held around every transmit in tpCANTxSingle. CANStop nulls it and CANStart recreates it.
		/// </summary>
		public static Object m_CANBUS_ENLock = new object();
		// Receive
		static Thread mThCANTxRx = null;
		static Thread mThCANTransfer = null;
		static TextWriter TRInterleaveLog = null;

		// structure for Tx Command
		public struct TxSeqPackage
		{
			/// <summary>
			/// bEnbaled comes from the SendYN cell. iAssoStep is the step at which the entry is
			/// handled, compared with activeStep in TxPackProcess.
			/// </summary>
			public bool bEnbaled { get; set; }
			public UInt32 iAssoStep { get; set; }
			/// <summary>
			/// Milliseconds to wait after this entry, used as the timer interval; a Write also sets
			/// TimeOut to a tenth of it.
			/// </summary>
			public decimal fDlySend { get; set; }
			public UInt32 iRptTimes { get; set; }
			public VCI_CAN_OBJ Obj { get; set; }
			/// <summary>
			/// Expected data bytes for the mask check of a type 2 command.
			/// </summary>
			public Byte[] brContextMask;
			/// <summary>
			/// Index in the CmdType combo: 0 Write, 1 Read, 2 masked compare, as the switch in
			/// TxPackProcess reads it.
			/// </summary>
			public Int32 sCMDType { get; set; }
			public Int32 sActType { get; set; }
		}
		/// <summary>
		/// One log row. The CSV header and every CSV row are both produced by GetProperties on this
		/// type, so they share one column order.
		/// </summary>
		public struct TxRxData
		{
			public Int32 pkID { get; set; }
			public string DateTime { get; set; }
			public string TimeStamp { get; set; }
			public string FrameID { get; set; } 
			public string FrameType { get; set; }
			public string FrameFormat { get; set; }
			public string Content { get; set; }
			public Int32 AssoStep { get; set; } 
			public string Direction { get; set; } 
			/// <summary>
			/// Pass flag of a TestnR row; false marks a failed compare or a timeout.
			/// </summary>
			public bool TPF { get; set; } 
		}

		// Tx process state
		public struct CANTxProcess
		{
			public Int32 RepeatCount;
			public decimal FrameDelayTime;
			public decimal PackListDelayTime;
			public bool InterUp;
			public bool TxListRdy;
			public byte sendtype;
			public bool bTxFailed;
			public bool bRunEmbedded;
		}

		/// <summary>
		/// Normal path: StandBy, TxFrame, InterFrameTime, RstInterTime, then back to TxFrame until
		/// the round is spent; then TxListRound, ListRoundTime, and either StandBy or another
		/// round.
		/// </summary>
		public enum CANTxStage
		{
			StandBy,
			TxFrame,
			InterFrameTime,
			TxListRound,
			RstInterTime,
			ListRoundTime
		}

		public enum TxMode
		{
			OnceNormal,
			OnceBatch,
			RptBatch,
			RptNormal,
			Stop
		}

		//TxList
		public static List<TxSeqPackage> TxSeqList = null;
		//Current Context
		public static List<TxRxData> TxRAW = null, RxRAW = null, TestnR = null;
		/// <summary>
		/// Each is set to true when TestnR, RxRAW or TxRAW gains a row.
		/// </summary>
		public static bool CanRTLogged = false, CanRxLogged = false, CanTxLogged = false;
		/// <summary>
		/// Running frame numbers used as pkID; both restart at 0 in CANStart, so the first frame is
		/// 1.
		/// </summary>
		static Int32 TxPackages = 0, RxPackages = 0;

		/// <summary>
		/// 当前执行步骤,与eSync语法解析的记录一致
		/// </summary>
		public static int activeStep = 0;
		public static int Loops = 0;
		/// <summary>
		/// Set from TimeFactor in CANStart; mThreadCANTxL divides its delays by it.
		/// </summary>
		public static decimal STimeFact = 10.0M;
		/// <summary>
		/// iTxIndex is the position in TxSeqList. iLatestIndex is the receive index noted at the
		/// last Write, -1 from CANStart, which empties RxRAW.
		/// </summary>
		static int iTxIndex = 0, iLatestIndex = 0;
		/// <summary>
		/// Lock objects for TxRAW, RxRAW and TestnR respectively. They are created in CANStart and
		/// set to null in CANStop.
		/// </summary>
		public static object m_TX;
		public static object m_RX;
		public static object m_RTX;

		static TxRxData latest;
		static int packageId;
		/// <summary>
		/// Read retries left before a timeout row is logged. CANStart sets it to 5, each Write sets
		/// it from the entry's delay, and it is reset to 10 after a timeout.
		/// </summary>
		static int TimeOut;
		/// <summary>
		/// Set by TxPackProcess when an entry's step has already passed, letting the Tx thread move
		/// past it without sending.
		/// </summary>
		static bool skipNext = false;
		#endregion

		// Setup Environments
		// Controls Build config select
		[Conditional("CANBUS_EN")]
		public static void TestColumnRevise(String sColName, ref DataGridView vlog)
		{
			// Adds a non-sortable fill column with weight 90. Calls to this method, like every
			// method marked Conditional("CANBUS_EN") here, are compiled only when that symbol is
			// defined.
			DataGridViewTextBoxColumn columnTEST1 = new DataGridViewTextBoxColumn();
			columnTEST1.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
			columnTEST1.Name = sColName;
			columnTEST1.SortMode = DataGridViewColumnSortMode.NotSortable;
			columnTEST1.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			columnTEST1.FillWeight = 90F;
			vlog.Columns.Add(columnTEST1);
		}

		private static bool Empty(int s) { return true; }

		#region CAN功能函数

		// -CMD file operations--------------------------------------------
		[Conditional("CANBUS_EN")]
		public static void exportCANContext(ref DataGridView SourceToExport, String FileToSave)
		{
			// Builds a DataSet named CMDList with one table, CANCMD, holding one string column per
			// grid column, named by header text. Two columns with the same header text make
			// Columns.Add throw.
			DataSet CANCMD = new DataSet();
			DataTable TempTable = new DataTable();
			TempTable.TableName = "CANCMD";
			CANCMD.Tables.Add(TempTable);
			CANCMD.DataSetName = "CMDList";

			foreach (DataGridViewColumn c in SourceToExport.Columns)
				if (c != null)
					CANCMD.Tables[0].Columns.Add(c.HeaderText, typeof(String));

			foreach (DataGridViewRow r in SourceToExport.Rows)
			{
				// The grid's new-row placeholder is always its last row, so breaking here drops
				// only that row.
				if (r.IsNewRow) break;
				DataRow dr = CANCMD.Tables[0].Rows.Add();
				foreach (DataGridViewCell cell in r.Cells)
				{
					// Empty cells are exported as the default the grid shows for them (the
					// column style's NullValue, e.g. step "0"), so a reload means the same.
					object v = cell.Value ?? cell.OwningColumn.DefaultCellStyle.NullValue;
					// Cells map onto table columns by position, because the columns were added in
					// the grid's column order.
					dr.SetField(cell.ColumnIndex, v);
				}
			}

			// FileToSave must include a folder: a bare file name gives an empty directory name,
			// which CreateDirectory rejects.
			Directory.CreateDirectory(Path.GetDirectoryName(FileToSave));
			// Written as UTF-8 without a schema, so a later ReadXml with XmlReadMode.Auto infers
			// every column as a string.
			XmlTextWriter WriteXml = new XmlTextWriter(FileToSave, Encoding.UTF8);
			CANCMD.WriteXml(WriteXml);
			WriteXml.Close();
		}

		[Conditional("CANBUS_EN")]
		public static void exportCANContext(ref DataGridView SourceToExport, String FileToSave, string Name)
		{
			// This format names the table Sequence, names the DataSet after Name, and writes an
			// inline schema to indented UTF-16. Unlike the first overload, empty cells are stored
			// as null rather than as the column's NullValue.
			DataSet CANCMD = new DataSet();
			DataTable TempTable = new DataTable();
			TempTable.TableName = "Sequence";
			CANCMD.Tables.Add(TempTable);
			CANCMD.DataSetName = Name;

			foreach (DataGridViewColumn c in SourceToExport.Columns)
				if (c != null) 
					CANCMD.Tables[0].Columns.Add(c.HeaderText, typeof(String));

			foreach (DataGridViewRow r in SourceToExport.Rows)
			{
				if (r.IsNewRow) break;
				DataRow dr = CANCMD.Tables[0].Rows.Add();
				foreach (DataGridViewCell cell in r.Cells)
				{
					dr.SetField(cell.ColumnIndex, cell.Value);
				}
			}

			XmlWriterSettings settings = new XmlWriterSettings();
			settings.Indent = true;
			settings.Encoding = Encoding.Unicode;
			XmlWriter WriteXml = System.Xml.XmlWriter.Create(FileToSave, settings);
			CANCMD.WriteXml(WriteXml, XmlWriteMode.WriteSchema);
			WriteXml.Close();
		}

		[Conditional("CANBUS_EN")]
		public static void importCANContext(ref DataGridView DestToImport, String FileToImport)
		{
			try
			{
				// A missing file returns quietly and leaves the grid unchanged.
				if (!File.Exists(FileToImport)) return;

				DataSet ds = new DataSet();
				XmlTextReader Readxml = new XmlTextReader(FileToImport);
				// With no resolver, the reader does not fetch external resources referenced by the
				// file.
				Readxml.XmlResolver = null;
				ds.ReadXml(Readxml, XmlReadMode.Auto);
				Readxml.Close();
				// Rows are appended after the grid's current rows in the file's column order, so
				// the file's columns must line up with the grid's.
				foreach (DataRow r in ds.Tables[0].Rows)
				{
					DestToImport.Rows.Add(r.ItemArray);
				}
				// Scrolls to the new-row placeholder. A grid without that row has NewRowIndex -1,
				// which throws here and ends in the message box below.
				DestToImport.FirstDisplayedScrollingRowIndex = DestToImport.NewRowIndex;
				DestToImport.CurrentCell = DestToImport.Rows[DestToImport.NewRowIndex].Cells[0];
			}
			catch (Exception err)
			{
				// The exception message is the text and its full ToString is the caption.
				MessageBox.Show(err.Message, err.ToString());
			}
		}

		[Conditional("CANBUS_EN")]
		public static void importCANContext(ref DataGridView DestToImport, String FileToImport, ref bool result, string Lang)
		{
			try
			{
				// Stays false unless every step below completes.
				result = false;
				if (!File.Exists(FileToImport)) return;

				XmlTextReader Readxml = new XmlTextReader(FileToImport);
				Readxml.XmlResolver = null;
				DataSet ds = new DataSet();
				ds.ReadXml(Readxml, XmlReadMode.Auto);
				Readxml.Close();
				// A file whose first table is CANCMD, as the first export overload writes, is
				// refused: the grid is left untouched and result stays false.
				if (ds.Tables[0].TableName == "CANCMD") return;
				DestToImport.Rows.Clear();
				foreach (DataRow r in ds.Tables[0].Rows)
				{
					DestToImport.Rows.Add(r.ItemArray);
				}
				// Selects the last row, which is the placeholder when the grid has one. An empty
				// grid with no placeholder gives -1, which throws, so result stays false.
				Int32 lineSelect = DestToImport.RowCount - 1;
				DestToImport.FirstDisplayedScrollingRowIndex = lineSelect;
				DestToImport.CurrentCell = DestToImport.Rows[lineSelect].Cells[0];
				result = true;
			}
			catch (Exception err)
			{
				MessageBox.Show(err.Message, err.ToString());
			}
		}

		/// <summary>
		/// Builds TxSeqList from a command grid laid out as the batch list (columns SendYN,
		/// AssociatedStep, FID, FType, FFMT, FContent, ContextMask, rptTimes, CmdType, ActionType,
		/// dlySend). Rows without a hex frame ID are left out (the grid's CellEndEdit has already said
		/// so); empty cells take the defaults the grid shows. The list is replaced whole, so the Tx
		/// thread never sees it half built.
		/// </summary>
		public static unsafe void TxSeqListLoad(DataGridView grid)
		{
			List<TxSeqPackage> list = new List<TxSeqPackage>();
			foreach (DataGridViewRow r in grid.Rows)
			{
				// An empty cell converts to "", which fails the hex parse, so such a row is
				// skipped like one with bad text; for example "18FF" gives ID 0x18FF.
				string id = Convert.ToString(r.Cells["FID"].Value);
				UInt32 fid;
				if (r.IsNewRow || !UInt32.TryParse(id, System.Globalization.NumberStyles.HexNumber, null, out fid)) continue;
				TxSeqPackage pk = new TxSeqPackage();
				VCI_CAN_OBJ obj = new VCI_CAN_OBJ();
				obj.ID = fid;
				// The flags are the positions of the FType and FFMT values in their combo lists,
				// and 0 when the value is not listed.
				obj.ExternFlag = (byte)CellIndex(r, "FType");
				obj.RemoteFlag = (byte)CellIndex(r, "FFMT");
				byte[] data = CellBytes(r, "FContent");
				// Data beyond 8 bytes is dropped; nine bytes in FContent give DataLen 8.
				obj.DataLen = (byte)Math.Min(data.Length, 8);
				for (int i = 0; i < obj.DataLen; i++) obj.Data[i] = data[i];
				pk.Obj = obj;
				string en = Convert.ToString(r.Cells["SendYN"].Value);
				// A checkbox cell converts to "True", and a text cell may hold "1"; anything else
				// disables the entry.
				pk.bEnbaled = en == "1" || en == "True";
				// Parse throws on non-numeric text, ending the load before TxSeqList is replaced,
				// so the previous list stays in force.
				pk.iAssoStep = UInt32.Parse(CellText(r, "AssociatedStep", "0"));
				pk.iRptTimes = UInt32.Parse(CellText(r, "rptTimes", "1"));
				// An empty delay cell means 100 ms.
				pk.fDlySend = Decimal.Parse(CellText(r, "dlySend", "100.0"));
				pk.brContextMask = CellBytes(r, "ContextMask");
				pk.sCMDType = CellIndex(r, "CmdType");
				pk.sActType = CellIndex(r, "ActionType");
				list.Add(pk);
			}
			TxSeqList = list;
		}

		/// <summary>
		/// A null cell converts to "", so both blank and null cells return the given default.
		/// </summary>
		private static string CellText(DataGridViewRow r, string col, string empty)
		{
			string s = Convert.ToString(r.Cells[col].Value).Trim();
			return s == "" ? empty : s;
		}

		// Position of the cell's value among its combo column's items; 0 when it is not one of them.
		private static int CellIndex(DataGridViewRow r, string col)
		{
			// IndexOf gives -1 for a value not in the list, which Max turns into 0. The cast
			// throws if the named column is not a combo column.
			return Math.Max(((DataGridViewComboBoxColumn)r.DataGridView.Columns[col]).Items.IndexOf(r.Cells[col].Value), 0);
		}

		// Hex bytes of the cell, separated as strtoHex allows.
		private static byte[] CellBytes(DataGridViewRow r, string col)
		{
			// Tokens may be split by spaces, commas, periods or semicolons; "0A,1b; FF" gives
			// 0x0A, 0x1B, 0xFF. An empty cell gives an empty array, and a non-hex token throws
			// FormatException.
			string[] t = Convert.ToString(r.Cells[col].Value).Split(new char[] { ' ', ',', '.', ';' }, StringSplitOptions.RemoveEmptyEntries);
			return Array.ConvertAll(t, b => Convert.ToByte(b, 16));
		}
		#endregion


		#region CANBUS运行环境

		delegate void ButtonStopSendCallBack(Button CANSend, bool stop);

		[ConditionalAttribute("CANBUS_EN")]
		public static void CAN_Connect(ref ZLGHWCFG Xcfg, ref VCI_INIT_CONFIG config)
		{
			// The caller sets mCan_Open to ask for an open and clears it to ask for a close.
			if (Xcfg.mCan_Open == true)
			{
				// On a nonzero result the channel is initialised with config, reset, and its
				// receive buffer cleared, in that order.
				if (VCI_OpenDevice(Xcfg.mCan_ap_model, Xcfg.mCan_resid, 0) != 0)
				{
					VCI_InitCAN(Xcfg.mCan_ap_model, Xcfg.mCan_resid, Xcfg.mCan_port, ref config);
					VCI_ResetCAN(Xcfg.mCan_ap_model, Xcfg.mCan_resid, Xcfg.mCan_port);
					VCI_ClearBuffer(Xcfg.mCan_ap_model, Xcfg.mCan_resid, Xcfg.mCan_port);
                    if (m_CanState == null)
                        m_CanState = new object();
				}
				else
				{
					// Xcfg is passed by ref, so a failed open clears the caller's flag and the
					// device reads as closed.
					Xcfg.mCan_Open = false;
				}
			}
			else
			{
				VCI_CloseDevice(Xcfg.mCan_ap_model, Xcfg.mCan_resid);
				m_CanState = null;
			}
		}

		[ConditionalAttribute("CANBUS_EN")]
		public static void tpCANTx(ref ZLGHWCFG Xcfg, ref List<VCI_CAN_OBJ> Xobject, byte sendtype, int sTime, ref bool Result, ref DataGridView Log_Tx)
		{
			// Runs only when Result is true on entry. Each frame waits sTime ms after a successful
			// send before it is logged, and the first failed send sets Result false and stops the
			// loop.
			if (Result == true)
			{
				VCI_CAN_OBJ obj = new VCI_CAN_OBJ();
				int iSTime = sTime;
				for (int i = 0; i < Xobject.Count; i++)
				{
					obj = Xobject.ElementAt(i);

					if (VCI_Transmit(Xcfg.mCan_ap_model, Xcfg.mCan_resid, Xcfg.mCan_port, ref obj, (UInt32)1) == 0)
					{
						Result = false;
						MessageBox.Show("发送失败", "错误", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
						break;
					}
					else
					{
						Thread.Sleep(iSTime);
						CANTxLog(ref Log_Tx, ref obj);
					}
				}
			}
		}

		[ConditionalAttribute("CANBUS_EN")]
		public static void tpCANTxSingle(ref ZLGHWCFG Xcfg, byte sendtype, ref DataGridView Log_Tx, ref VCI_CAN_OBJ obj)
		{
            // SendType is set on the caller's struct, since obj is passed by ref.
            obj.SendType = sendtype;
            try
            {
                // Only one transmit-and-retry sequence runs at a time, across all callers of this
                // lock.
                lock (m_CANBUS_ENLock)
                {
                    // On a failed send the channel is reset and restarted, and the frame is tried
                    // exactly once more.
                    if (VCI_Transmit(Xcfg.mCan_ap_model, Xcfg.mCan_resid, Xcfg.mCan_port, ref obj, (UInt32)1) == 0)
                    {
                        VCI_ResetCAN(Xcfg.mCan_ap_model, Xcfg.mCan_resid, Xcfg.mCan_port);
                        VCI_StartCAN(Xcfg.mCan_ap_model, Xcfg.mCan_resid, Xcfg.mCan_port);
                        if (VCI_Transmit(Xcfg.mCan_ap_model, Xcfg.mCan_resid, Xcfg.mCan_port, ref obj, (UInt32)1) == 0)
                        {
                            VCI_ERR_INFO pErrInfo = new VCI_ERR_INFO();
                            VCI_CAN_STATUS pStatus = new VCI_CAN_STATUS();
                            VCI_ReadErrInfo(Xcfg.mCan_ap_model, Xcfg.mCan_resid, Xcfg.mCan_port, ref pErrInfo);
                            VCI_ReadCANStatus(Xcfg.mCan_ap_model, Xcfg.mCan_resid, Xcfg.mCan_port, ref pStatus);
                            String sTxErrInfo = string.Format("\nArLost ErrData:{0}\tErr Code:{1}\nErrData1:{2}\tErrData2:{3}\tErrData3:{4}",
                                pErrInfo.ArLost_ErrData.ToString("X2"),
                                pErrInfo.ErrCode.ToString("X2"),
                                pErrInfo.Passive_ErrData1.ToString("X2"),
                                pErrInfo.Passive_ErrData2.ToString("X2"),
                                pErrInfo.Passive_ErrData3.ToString("X2"));
                            String sTxErrStatus = string.Format("\nInterrupt:{0}\tALCapture:{1}\tECC:{2}\tEWLim:{3}\nMode:{4}\tCounter:{5}\tStatus:{6}\tTECount:{7}",
                                pStatus.ErrInterrupt.ToString("X2"),
                                pStatus.regALCapture.ToString("X2"),
                                pStatus.regECCapture.ToString("X2"),
                                pStatus.regEWLimit.ToString("X2"),
                                pStatus.regMode.ToString("X2"),
                                pStatus.regRECounter.ToString("X2"),
                                pStatus.regStatus.ToString("X2"),
                                pStatus.regTECounter.ToString("X2"));
                            // The count shown is the number of frames logged to TxRAW so far,
                            // followed by the error and status registers in hex.
                            MessageBox.Show("发送失败: " + TxRAW.Count.ToString() + sTxErrInfo + sTxErrStatus, "错误", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            // The Tx thread sees this in InterFrameTime and drops the list.
                            CANTXPrc.bTxFailed = true;
                            // The failed frame is logged with ID 255, so TxRAW, and the Write row
                            // TxPackProcess copies from it, show FrameID "FF".
                            obj.ID = 255;
                        }
                    }
                    // Logging happens after a success and after a final failure alike.
                    CANTxLog(ref Log_Tx, ref obj);
                }
            }
            catch (System.Exception ex)
            {
            }
            finally
            {
                System.GC.Collect();
                System.GC.WaitForPendingFinalizers();
            }
		}

		/// <summary>
		/// Needs CANStart to have created TxRAW and m_TX first. obj.DataLen must be at most 8, the
		/// size of Data.
		/// </summary>
		public static unsafe void CANTxLog(ref DataGridView datalog, ref VCI_CAN_OBJ obj)
		{
			TxRxData WriteOut = new TxRxData();
			WriteOut.DateTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.ffff");
			// Unpadded hex, matching the FID text TxPackProcess builds and the IDs CANRxLog
			// records.
			WriteOut.FrameID = obj.ID.ToString("X");
			string content = "";
			byte[] temp = new byte[obj.DataLen];
			fixed (byte* p = obj.Data, pStr = temp)
			{
				byte* pSrc = p;
				byte* pdata = pStr;
				for (int i = 0; i < obj.DataLen; pSrc++, pdata++, i++)
				{
					*pdata = *pSrc;
				}
			}

			// Each byte becomes two hex digits and a space; data 01 A0 gives "01 A0 ".
			foreach (byte b in temp)
				content += b.ToString("X2") + " ";

			WriteOut.Content = content;
			TxPackages++;
			WriteOut.pkID = TxPackages;
			WriteOut.AssoStep = activeStep;
			// TxRAW keeps the newest frame at index 0, which TxPackProcess relies on when it reads
			// First() after a Write.
			lock (m_TX)
			{
				TxRAW.Insert(0, WriteOut);
			}
			CanTxLogged = true;
		}

		/// <summary>
		/// RxLog must be a StreamWriter over a FileStream, otherwise the cast below throws. The
		/// counters, lists, locks and logs are set up before the Tx thread starts.
		/// </summary>
		[Conditional("CANBUS_EN")]
		public static void CANStart(ref ZLGHWCFG ZLGCANSetIn, ref TextWriter RxLog,
			ref DataGridView dgvRec, ref DataGridView dgvSend, int TimeFactor)
		{
			// Copies the struct, so the Tx thread works with the configuration as it stands at
			// this call.
			ZLGCANSet = ZLGCANSetIn;
			Rxlog = RxLog; RecLog = dgvRec; SendLog = dgvSend;
			STimeFact = TimeFactor;
			// A new timer is made on every start; CANStop disposes it.
			CanTxTimer = new System.Timers.Timer();

			// The thread is created here but started only at the end, after the lists, locks and
			// logs it uses exist.
			mThCANTransfer = new Thread(new ThreadStart(mThreadCANTx));
			mThCANTransfer.Priority = ThreadPriority.Normal;

			CANStage = CANTxStage.StandBy;
			if (m_CANBUS_ENLock == null) m_CANBUS_ENLock = new System.Object();
			if (TxRAW == null) TxRAW = new List<TxRxData>();
			if (RxRAW == null) RxRAW = new List<TxRxData>();
			if (TestnR == null) TestnR = new List<TxRxData>();
			// Logs from a previous run are cleared. The capacity only preallocates room; the lists
			// can still grow past 4000.
			TxRAW.Clear(); RxRAW.Clear(); TestnR.Clear();
			RxRAW.Capacity = 4000;
			TxRAW.Capacity = 4000;
			TestnR.Capacity = 4000;
			TxPackages = 0;
			RxPackages = 0;
			packageId = 0;
			// With -1, any matching received row counts as a new reply until the first Write notes
			// a real index.
			iLatestIndex = -1;
			activeStep = 0;

			if (TRInterleaveLog != null) TRInterleaveLog.Close();

			string pathFile = ((FileStream)((StreamWriter)RxLog).BaseStream).Name;
			string PathName = Path.GetDirectoryName(pathFile);
			string TTTime = DateTime.Now.ToString("yyyy_MM_dd");
			// Named yyyy_MM_dd followed by MixTR.csv in the RxLog folder. Since append is false, a
			// second start on the same day overwrites the file.
			string fileName = PathName + @"\" + TTTime + "MixTR.csv";
			TRInterleaveLog = new StreamWriter(fileName, false, System.Text.Encoding.UTF8);
			((StreamWriter)TRInterleaveLog).AutoFlush = true;

			// Header row of property names, each followed by a comma, matching the rows TRLog
			// writes.
			foreach (var p in typeof(TxRxData).GetProperties())
			{
				TRInterleaveLog.Write("{0},", p.Name);
			}
			TRInterleaveLog.WriteLine();

			// The locks are recreated on each start because CANStop sets them to null.
			m_RTX = new object();
			m_RX = new object();
			m_TX = new object();
			TimeOut = 5;

			mThCANTransfer.Start();
		}

		[Conditional("CANBUS_EN")]
		public static void CANStop()
		{
			if (mThCANTransfer != null)
			{
				// Abort raises ThreadAbortException in the Tx thread, whose catch ignores it; Join
				// waits for the thread to finish.
				mThCANTransfer.Abort(); mThCANTransfer.Join();
			}
            if (m_CANBUS_ENLock != null) m_CANBUS_ENLock = null;

			// The timer is disposed, so the Tx thread cannot be resumed without a new CANStart.
			if (CanTxTimer != null)
				CanTxTimer.Dispose();

			if (TRInterleaveLog != null)
			{
				TRInterleaveLog.Flush();
				TRInterleaveLog.Close();
				TRInterleaveLog = null;
			}

			m_TX = null; m_RX = null; m_RTX = null;
		}

		/// <summary>
		/// Tx specific process/event handling thread
		/// write messages from Tx queue to CAN controller buffer
		/// </summary>
		private static void mThreadCANTx()
		{
			// Holds the next stage chosen in TxFrame until it is written to CANStage.
			CANTxStage stage = CANTxStage.StandBy;
			try
			{
				UInt32 res = 0;
				// Room for 512 frames, the most a single receive below asks for.
				IntPtr pt = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(VCI_CAN_OBJ)) * 512);

				// With -1 the first StandBy is not held back. In embedded mode, each finished
				// round stores activeStep here, so StandBy waits until the step changes.
				Int32 lastStep = -1;
				TxSeqPackage cmdElse = new TxSeqPackage();

				CANTXPrc.InterUp = true;
				CanTxTimer.Enabled = false;
				CanTxTimer.Elapsed += new ElapsedEventHandler(CanTxTimer_Tick);
				// Start enables the timer at once, but ticks in stages other than InterFrameTime
				// and TxListRound return without effect.
				CanTxTimer.Start(); CanTxTimer.AutoReset = true;

				while (CANTXPrc.bRunEmbedded && (activeStep == 0)) Thread.Sleep(50);
				// The loop has no sleep: each pass takes one state step and then polls the receive
				// queue, so waiting stages keep polling.
				while (true)
				{
					switch (CANStage)
					{
						case CANTxStage.StandBy:
							// In embedded mode, holds the machine here until activeStep moves past
							// the step last completed.
							if (lastStep == activeStep) break;
							// mCan_Open is read from the copy taken at CANStart.
							if (CANTXPrc.TxListRdy && ZLGCANSet.mCan_Open)
							{
								rptCnt = CANTXPrc.RepeatCount;
								CANTXPrc.InterUp = true;
								TxLength = TxSeqList.Count; iTxIndex = 0;
								CANStage = CANTxStage.TxFrame;
							}
							break;
						case CANTxStage.TxFrame:
							// A spent round with rptCnt 0 restarts the count and goes on without a
							// round pause; otherwise the timer switches to the round pause.
							if (TxLength <= 0)
							{
								iTxIndex = 0;
								if (rptCnt == 0)
								{
									stage = CANTxStage.InterFrameTime;
									TxLength = TxSeqList.Count;
								}
								else
								{
									CanTxTimer.Interval = (double)CANTXPrc.PackListDelayTime;
									stage = CANTxStage.TxListRound;
								}
							}
							else
							{
								cmdElse = TxSeqList.ElementAt<TxSeqPackage>(iTxIndex);

								// The entry is passed over when it was handled or its step has
								// already passed. Otherwise it stays current and is tried again
								// after the delay, as when its step has not come yet or its reply
								// has not arrived.
								if (TxPackProcess(ref CANTXPrc, cmdElse) || skipNext)
								{
									iTxIndex++;
									if (iTxIndex >= TxSeqList.Count) iTxIndex = 0;
									TxLength--;

									// 命令未响应时不更新延时
									if (skipNext == true) { }
									else
										CANTXPrc.FrameDelayTime = cmdElse.fDlySend;
								}
								stage = CANTxStage.InterFrameTime;
								// A FrameDelayTime of 0 or less makes the Interval setter throw,
								// which ends the thread through the catch below.
								CanTxTimer.Interval = (double)CANTXPrc.FrameDelayTime;
							}
							// The wait lasts until CanTxTimer_Tick sets InterUp again.
							CANTXPrc.InterUp = false;
							CanTxTimer.Enabled = true;
							CANStage = stage;
							break;
						case CANTxStage.InterFrameTime:
							// A failed transmit or a cleared TxListRdy after the delay returns the
							// machine to StandBy.
							if (CANTXPrc.InterUp)
							{
								CANStage = CANTxStage.RstInterTime;
								if (CANTXPrc.bTxFailed)
								{
									CANTXPrc.TxListRdy = false;
									CANStage = CANTxStage.StandBy;
									break;
								}

								if (CANTXPrc.TxListRdy == false)
								{
									CANStage = CANTxStage.StandBy;
								}
							}
							break;
						// Waits for the PackListDelayTime tick before closing the round.
						case CANTxStage.TxListRound:
							iTxIndex = 0;
							if (CANTXPrc.InterUp) CANStage = CANTxStage.ListRoundTime;
							break;
						case CANTxStage.RstInterTime:
							// An empty list returns to StandBy instead of indexing into it.
							if (TxSeqList.Count == 0)
							{
								CANStage = CANTxStage.StandBy;
							}
							else
							{
								CANStage = CANTxStage.TxFrame;
							}
							break;
						case CANTxStage.ListRoundTime:
							// 发送列表完成，接收端响应，切换下一步骤
							if (CANTXPrc.bRunEmbedded)
							{
								CANStage = CANTxStage.StandBy;
								lastStep = activeStep;
								CANTXPrc.FrameDelayTime = cmdElse.fDlySend;
							}
							else
							{
								// rptCnt counts the rounds left, from RepeatCount in StandBy. The
								// list is dropped only after the last one; a stop meanwhile stands.
								if (rptCnt == 1) CANTXPrc.TxListRdy = false;

								TxLength = TxSeqList.Count;
								CanTxTimer.Interval = (double)CANTXPrc.FrameDelayTime;

								rptCnt--;
								CANStage = rptCnt == 0 ? CANTxStage.StandBy : CANTxStage.TxFrame;
								CanTxTimer.Enabled = true;
							}
							break;
						default:
							break;
					}

					// 监控接收
					res = VCI_GetReceiveNum(ZLGCANSet.mCan_ap_model, ZLGCANSet.mCan_resid, ZLGCANSet.mCan_port);
					// Pending frames are read after every state step, up to 512 at a time into the
					// buffer allocated above, and logged.
					if (res == 0) continue;

					// Waits at most 1 for the read and logs only the count it returns.
					res = VCI_Receive(ZLGCANSet.mCan_ap_model, ZLGCANSet.mCan_resid, ZLGCANSet.mCan_port, pt, Math.Min(res, 512), 1);
					CANRxLog(pt, res);
				}
			}
			catch (System.Exception ex)
			{
				// CANStop ends the thread by Abort. Any other exception ends sending, so it is
				// shown as a failed transmit is.
				if (!(ex is ThreadAbortException))
					MessageBox.Show("发送失败: " + ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
			finally
			{
				System.GC.Collect();
				System.GC.WaitForPendingFinalizers();
			}
		}

		/// <summary>
		/// Appends received frames to RxRAW (oldest first, under m_RX) and writes each to the Rx log
		/// as one CSV line in TxRxData property order.
		/// </summary>
		private static unsafe void CANRxLog(IntPtr pt, UInt32 count)
		{
			// Treats the buffer as an array of VCI_CAN_OBJ and walks it by pointer, so count must
			// not exceed the 512 slots allocated.
			VCI_CAN_OBJ* obj = (VCI_CAN_OBJ*)pt;
			for (int n = 0; n < count; n++, obj++)
			{
				TxRxData ReadIn = new TxRxData();
				ReadIn.DateTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.ffff");
				ReadIn.TimeStamp = obj->TimeStamp.ToString();
				// Same unpadded hex as CANTxLog and the Read commands' FID.
				ReadIn.FrameID = obj->ID.ToString("X");
				string content = "";
				for (int i = 0; i < obj->DataLen; i++)
					content += obj->Data[i].ToString("X2") + " ";
				ReadIn.Content = content;
				ReadIn.pkID = ++RxPackages;
				ReadIn.AssoStep = activeStep;
				// RxRAW keeps arrival order, oldest first, unlike TxRAW; the Read lookups search
				// it from the end.
				lock (m_RX)
				{
					RxRAW.Add(ReadIn);
				}
				foreach (var p in typeof(TxRxData).GetProperties())
					Rxlog.Write("{0},", p.GetValue(ReadIn, null));
				Rxlog.WriteLine();
				CanRxLogged = true;
			}
		}

		/// <summary>
		/// Tx specific process/event handling thread(out-dated)
		/// write messages from Tx queue to CAN controller buffer and waiting for receipt 
		/// </summary>
		private static void mThreadCANTxL()
		{
			// Same stage sequence as mThreadCANTx, but the timer ticks every 10 ms and delays are
			// held in framedelay, divided by STimeFact. It does no receive polling, and it reloads
			// rptCnt from RepeatCount at the end of each round.
			CANTxStage stage = CANTxStage.StandBy;
			try
			{
				Int32 lastStep = -1;
				TxSeqPackage cmdElse = new TxSeqPackage();

				CANTXPrc.InterUp = true;
				CanTxTimer.Enabled = false;
				CanTxTimer.Elapsed += new ElapsedEventHandler(CanTxTimer_Tick);
				CanTxTimer.Interval = 10;
				CanTxTimer.Start(); CanTxTimer.AutoReset = true;
				CanTxTimer.Enabled = true;

				while (CANTXPrc.bRunEmbedded && (activeStep == 0)) Thread.Sleep(50);

				//由于Interval取值变小
				framedelay = CANTXPrc.FrameDelayTime / STimeFact;

				while (true)
				{
					switch (CANStage)
					{
						case CANTxStage.StandBy:
							if (lastStep == activeStep) break;
							if (CANTXPrc.TxListRdy && ZLGCANSet.mCan_Open)
							{
								rptCnt = CANTXPrc.RepeatCount;
								CANTXPrc.InterUp = true;
								TxLength = TxSeqList.Count; iTxIndex = 0;
								CANStage = CANTxStage.TxFrame;
							}
							break;
						case CANTxStage.TxFrame:
							if (TxLength <= 0)
							{
								rptCnt = CANTXPrc.RepeatCount; iTxIndex = 0;
								if (rptCnt == 0)
								{
									stage = CANTxStage.InterFrameTime;
									TxLength = TxSeqList.Count;
								}
								else
								{
									framedelay = CANTXPrc.PackListDelayTime / STimeFact;

									stage = CANTxStage.TxListRound;
								}
							}
							else
							{
								cmdElse = TxSeqList.ElementAt<TxSeqPackage>(iTxIndex);
								if (TxPackProcess(ref CANTXPrc, cmdElse))
								{
									iTxIndex++;
									if (iTxIndex >= TxSeqList.Count) iTxIndex = 0;
									TxLength--;
									CANTXPrc.FrameDelayTime = cmdElse.fDlySend;
								}
								stage = CANTxStage.InterFrameTime;
								framedelay = CANTXPrc.FrameDelayTime / STimeFact;
							}
							CANTXPrc.InterUp = false;
							CANStage = stage;//标记刷新数据
							break;
						case CANTxStage.InterFrameTime:
							if (CANTXPrc.InterUp)
							{
								CANStage = CANTxStage.RstInterTime;
								if (CANTXPrc.bTxFailed)
								{
									CANTXPrc.TxListRdy = false;
									CANStage = CANTxStage.StandBy;
									break;
								}

								if (CANTXPrc.TxListRdy == false)
								{
									CANStage = CANTxStage.StandBy;
								}
							}
							break;
						case CANTxStage.TxListRound:
							rptCnt = CANTXPrc.RepeatCount; iTxIndex = 0;
							if (CANTXPrc.InterUp) CANStage = CANTxStage.ListRoundTime;
							break;
						case CANTxStage.RstInterTime:
							if (TxSeqList.Count == 0) CANStage = CANTxStage.StandBy;
							else CANStage = CANTxStage.TxFrame;
							break;
						case CANTxStage.ListRoundTime:
							// 发送列表完成，接收端响应，切换下一步骤
							if (CANTXPrc.bRunEmbedded)
							{
								CANStage = CANTxStage.StandBy;
								lastStep = activeStep;
								CANTXPrc.FrameDelayTime = cmdElse.fDlySend;
							}
							else
							{
								// Every round that ends outside embedded mode clears TxListRdy
								// here.
								CANTXPrc.TxListRdy = false;

								TxLength = TxSeqList.Count;
								framedelay = CANTXPrc.FrameDelayTime / STimeFact;

								rptCnt--;
								CANStage = rptCnt == 0 ? CANTxStage.StandBy : CANTxStage.TxFrame;
							}
							break;
						default:
							break;
					}
				}
			}
			catch (System.Exception ex)
			{
				// CANStop ends the thread by Abort. Any other exception ends sending, so it is
				// shown as a failed transmit is.
				if (!(ex is ThreadAbortException))
					MessageBox.Show("发送失败: " + ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
			finally
			{
				System.GC.Collect();
				System.GC.WaitForPendingFinalizers();
			}
		}

		/// <summary>
		/// Tx Rx process/event handling thread(noUse)
		/// </summary>
		private static void mThreadCANTxRx()
		{
			try
			{
				// Polls the receive count every 10 ms while it is zero. It reads under the
				// transmit lock, so a read never overlaps a transmit in tpCANTxSingle.
				UInt32 res = 0;
				IntPtr pt = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(VCI_CAN_OBJ)) * 512);
				while (true)
				{
					res = VCI_GetReceiveNum(ZLGCANSet.mCan_ap_model, ZLGCANSet.mCan_resid, ZLGCANSet.mCan_port);
					if (res == 0)
					{
                        Thread.Sleep(10); continue;
					}

					lock (m_CANBUS_ENLock)
					{
						res = VCI_Receive(ZLGCANSet.mCan_ap_model, ZLGCANSet.mCan_resid, ZLGCANSet.mCan_port, pt, res, 1);
					}
				}
			}
			catch (System.Exception ex)
			{
			}
			finally
			{
				System.GC.Collect();
				System.GC.WaitForPendingFinalizers();
			}
		}

		private static void CanTxTimer_Tick(object sender, System.EventArgs e)
		{
			// Runs on the timer's thread and acts only in the two waiting stages; other ticks are
			// ignored while the timer keeps running, since AutoReset is on.
			switch (CANStage)
			{
				case CANTxStage.InterFrameTime:
				case CANTxStage.TxListRound:
					break;
				default:
					return;
			}

			// Disabling first means each wait is ended by one tick; the Tx thread enables the
			// timer again for the next wait.
			CanTxTimer.Enabled = false;
			CANTXPrc.InterUp = true;
		}

		/// <summary>
		/// Matches every row, so FindLastIndex(Empty) gives RxRAW's last index, and -1 when RxRAW
		/// is empty.
		/// </summary>
		private static bool Empty(TxRxData S) { return true; }

		private static unsafe bool TxPackProcess(ref CANTxProcess CanTxParameter, TxSeqPackage TxPack)
		{
			bool result = false;

			// Cleared on each call, so a stale skip never carries over to the next entry.
			skipNext = false;
			// 如果未到指定发送阶段
			if (activeStep != TxPack.iAssoStep)
			{
				// With activeStep 3, an entry for step 2 sets skipNext and is passed over. An
				// entry for step 4 returns false without a skip and is retried after the delay.
				if (activeStep > TxPack.iAssoStep) skipNext = true;
				else skipNext = false;
				return result;
			}

			VCI_CAN_OBJ obj = TxPack.Obj;
			TxRxData WriteOut = new TxRxData();
			// Unpadded hex of the ID, as RxRAW stores it; 0x1A3 gives "1A3".
			String FID = String.Format("{0:X}", obj.ID);
			UInt32 AssoStep = TxPack.iAssoStep;
			result = true;

			try
			{
				switch (TxPack.sCMDType)
				{
					case 0: // Write
						// The reply position is noted before sending, so Read and mask commands
						// only accept rows received after this Write.
						latest = RxRAW.FindLast(Empty);
						iLatestIndex = RxRAW.FindLastIndex(Empty);
						tpCANTxSingle(ref ZLGCANSet, CanTxParameter.sendtype, ref SendLog, ref obj);

						// The frame is sent, and CANTxLog inserts it at index 0, so First() is this
						// transmit.
						WriteOut = TxRAW.First();
						WriteOut.TPF = true; WriteOut.Direction = "W";
						WriteOut.pkID = ++packageId;
						TRLog(ref WriteOut);

						// The decimal is truncated: a 100 ms delay allows 10 Read retries, and
						// anything under 10 ms allows none.
						TimeOut = (Int32)(TxPack.fDlySend / 10.0M);
						break;
					case 1: // Read
						// Finds the newest received row with this ID that arrived during the
						// entry's step.
						int index = RxRAW.FindLastIndex(S => (S.FrameID == FID && S.AssoStep == AssoStep));
						// A match at or before the index noted by the last Write is not a new
						// reply. Setting -1 makes ElementAt throw, and the catch below turns that
						// into a retry or a timeout.
						if (index <= iLatestIndex) index = -1;

						WriteOut = RxRAW.ElementAt(index);
						// ElementAt returns a copy of the struct, so setting these fields leaves
						// the RxRAW row unchanged.
						WriteOut.TPF = true; WriteOut.Direction = "R";
						WriteOut.pkID = ++packageId;
						TRLog(ref WriteOut);
						break;
					case 2: //mask context input
						byte result8 = 0;
						index = RxRAW.FindLastIndex(S => (S.FrameID == FID && S.AssoStep == AssoStep));
						if (index <= iLatestIndex) index = -1;

						// Tx指定step的最后一帧以供比对
						WriteOut = RxRAW.ElementAt(index);

						//导入的数据来自ASCII设定
						String CANContext = "";
						foreach (var c in TxPack.brContextMask)
							CANContext += c.ToString("X2") + " ";

						// Built from the list entry's own data bytes; the received row's Content
						// is passed separately below.
						String CANReceived = "";
						byte[] temp = new byte[obj.DataLen];
						fixed (byte* pStr = temp)
						{
							byte* pSrc = obj.Data;
							byte* pdata = pStr;
							for (int i = 0; i < obj.DataLen; pSrc++, pdata++, i++)
							{
								*pdata = *pSrc;
							}
						}

						foreach (var v in temp)
							CANReceived += v.ToString("X2") + " ";

						// Room for up to 8 mismatch records from the compare.
						int MaskLength = 8;
						var f = new XLSConvert.TD2[MaskLength];
						IntPtr pd = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(XLSConvert.TD2)) * MaskLength);
						// Compares the received content against the entry's mask and data as ASCII
						// hex text. result8 is read as the pass flag, and pd receives up to
						// MaskLength TD2 records.
						XLSConvert.BitMatchExam2(Encoding.ASCII.GetBytes(WriteOut.Content), Encoding.ASCII.GetBytes(CANContext.Trim()), Encoding.ASCII.GetBytes(CANReceived.Trim()), ref result8, pd, MaskLength);

						WriteOut.TPF = result8 == 0 ? false : true; WriteOut.Direction = "RaC";
						WriteOut.pkID = ++packageId;
						TRLog(ref WriteOut);
						// On a failed compare the records are read until the first one equal to a
						// default record. Each is written as "ELoc ,Rin ,Expect;", and two more
						// rows follow with the data and the mask.
						if (result8 == 0)
						{
							var v1 = new XLSConvert.TD2 { Expect = 0, Rin = 0, ELoc = 0 };
							string t = "";
							for (var i = 0; i < MaskLength; i++)
							{
								var v2 = new XLSConvert.TD2();
								v2 = (XLSConvert.TD2)Marshal.PtrToStructure(pd + i * Marshal.SizeOf(typeof(XLSConvert.TD2)), typeof(XLSConvert.TD2));
								if (v2.Equals(v1)) break;
								f.SetValue(v2, i);
								t += String.Format("{0} ,{1:X2} ,{2:X2};", v2.ELoc, v2.Rin, v2.Expect);
							}
							WriteOut.Direction = "Expect"; WriteOut.pkID = ++packageId;
							WriteOut.Content = CANReceived; TRLog(ref WriteOut);
							WriteOut.Direction = "Mask"; WriteOut.pkID = ++packageId;
							WriteOut.Content = CANContext + "\t(" + t + ")"; TRLog(ref WriteOut);
						}
						break;
				}

				return result;

			}
			catch (System.Exception ex)
			{
				// Any exception counts as a missing reply, including ElementAt(-1) from a Read.
				// While TimeOut lasts, the entry is retried after its own delay; at 0 a TimeOut
				// row is logged and true lets the sequence move on.
				if (TimeOut > 0)
				{
					TimeOut--;
					CanTxParameter.FrameDelayTime = TxPack.fDlySend;
					result = false;
				}
				else
				{
					// Reset for the next entry that waits for a reply.
					TimeOut = 10;
					WriteOut.TPF = false;
					WriteOut.Direction = "TimeOut";
					WriteOut.pkID = ++packageId;
					WriteOut.AssoStep = (int)TxPack.iAssoStep;
					// Padded to at least three digits here, so 0x7 gives "007", unlike the
					// unpadded IDs in other rows.
					WriteOut.FrameID = obj.ID.ToString("X3");
					WriteOut.DateTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.ffff");
					result = true;
					TRLog(ref WriteOut);
				}
				return result;
			}
			finally
			{
				System.GC.Collect();
				System.GC.WaitForPendingFinalizers();
			}
		}

		private static void TRLog(ref TxRxData WriteOut)
		{
			// 行为后补于第一行开始
			try
			{
				// TestnR keeps the newest row at index 0 under m_RTX, and the same row is appended
				// to the interleaved CSV.
				lock (m_RTX)
				{
					TestnR.Insert(0, WriteOut);
				}

				foreach (var p in typeof(TxRxData).GetProperties())
				{
					TRInterleaveLog.Write("{0},", p.GetValue(WriteOut, null));
				}
				TRInterleaveLog.WriteLine();
				// Any exception, such as writing after CANStop has closed the log, is swallowed
				// and leaves CanRTLogged unchanged, although the row may already be in TestnR.
				CanRTLogged = true;
			}
			catch (System.Exception ex)
			{
			}
		}
		#endregion
		#endregion
    }
}
