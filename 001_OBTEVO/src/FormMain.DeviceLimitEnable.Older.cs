// ******************************************************
// FormMain.Designer.cs
// ******************************************************
using System;
using System.Drawing.Printing;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using NationalInstruments.NI4882;

// ******************************************************
// OBTEVO.FormMain
// ******************************************************

namespace OBTEVO
{
	/// <summary>
	/// FormMain
	/// </summary>
	/// <remarks>
	/// </remarks>
	public partial class FormMain
	{
		/// <summary>
		/// PowerSupply 導電架構
		/// </summary>
		/// <remarks>
		/// </remarks>
		private TablePowerSupply m_TablePowerSupply;
		
		/// <summary>
		/// ElectronicLoad 導電架構
		/// </summary>
		/// <remarks>
		/// </remarks>
		private TableElectronicLoad m_TableElectronicLoad;

		private System.Windows.Forms.GroupBox groupBoxDeviceChannelTable;
		private System.Windows.Forms.GroupBox groupBoxDeviceChannelEdit;
		private System.Windows.Forms.Button buttonDeviceChannelDelete;
		private System.Windows.Forms.Button buttonDeviceChannelInsert;
		private System.Windows.Forms.Button buttonDeviceChannelSave;
		private System.Windows.Forms.Button buttonDeviceChannelRead;
		private System.Windows.Forms.NumericUpDown numericUpDownDeviceChannelEditPowerSupplyPcAddress;
		private System.Windows.Forms.Label labelDeviceChannelEditPowerSupplyPcAddress;
		private System.Windows.Forms.NumericUpDown numericUpDownDeviceChannelEditElectronicLoadPcAddress;
		private System.Windows.Forms.Label labelDeviceChannelEditElectronicLoadPcAddress;
		private System.Windows.Forms.ComboBox comboBoxDeviceElectronicLoadModel;
		private System.Windows.Forms.ComboBox comboBoxDeviceElectronicLoadSeries;
		private System.Windows.Forms.ComboBox comboBoxDevicePowerSupplyModel;
		private System.Windows.Forms.ComboBox comboBoxDevicePowerSupplySeries;
		private System.Windows.Forms.NumericUpDown numericUpDownDevicePowerSupplyLimitPower;
		private System.Windows.Forms.Label labelDevicePowerSupplyLimitPower;
		private System.Windows.Forms.NumericUpDown numericUpDownDevicePowerSupplyLimitCurrent;
		private System.Windows.Forms.NumericUpDown numericUpDownDevicePowerSupplyLimitVoltage;
		private System.Windows.Forms.NumericUpDown numericUpDownDeviceElectronicLoadLimitResistance;
		private System.Windows.Forms.NumericUpDown numericUpDownDeviceElectronicLoadLimitPower;
		private System.Windows.Forms.NumericUpDown numericUpDownDeviceElectronicLoadLimitCurrent;
		private System.Windows.Forms.NumericUpDown numericUpDownDeviceElectronicLoadLimitVoltage;
		private System.Windows.Forms.NumericUpDown numericUpDownDeviceElectronicLoadLimitResistanceX10;
		private System.Windows.Forms.Label labelDeviceElectronicLoadLimitResistanceX10;
		private System.Windows.Forms.Button buttonDeviceChannelTimeTest;
		private System.Windows.Forms.GroupBox groupBoxDeviceChannelEditElectronicLoad;
		private System.Windows.Forms.GroupBox groupBoxDeviceChannelEditPowerSupply;
		private ComboBox comboBoxDevicePowerSupplyMasterSlave;
		private ComboBox comboBoxDeviceElectronicLoadMasterSlave;
		private TextBox textBoxDeviceChannelEditElectronicLoadIpAddress;
		private Label labelDeviceChannelEditElectronicLoadIpAddress;
		private TextBox textBoxDeviceChannelEditPowerSupplyIpAddress;
		private Label labelDeviceChannelEditPowerSupplyIpAddress;


		/// <summary>
		/// mSetDeviceLimit Device 的上下限 
		/// </summary>
		/// <param name="DeviceType"></param>
		/// <param name="SetMaxValue"></param>
		/// <remarks>
		/// </remarks>
		private void mSetDeviceLimit(int DeviceType, bool SetMaxValue)
		{
			try
			{
				// 設定 PowerSupply 上下限 
				if( DeviceType == (int)DEVICE_CHANNEL_INFO.DeviceOption.PowerSupply ||
					DeviceType == (int)DEVICE_CHANNEL_INFO.DeviceOption.Both )
				{
					TablePowerSupply.TABLE_POWER_SUPPLY_INFO XmlTablePowerSupply = new TablePowerSupply.TABLE_POWER_SUPPLY_INFO();

					// 取得導電架構
					m_TablePowerSupply.GetTablePowerSupply(comboBoxDevicePowerSupplySeries.SelectedIndex,
														   comboBoxDevicePowerSupplyModel.SelectedIndex,
														   ref XmlTablePowerSupply);

					// 設定上下限
					if( SetMaxValue )
					{
						mSetNumericUpDownValue(numericUpDownDevicePowerSupplyLimitVoltage, Convert.ToDouble(Convert.ToDecimal(XmlTablePowerSupply.Range[comboBoxDevicePowerSupplyMasterSlave.SelectedIndex].VoltageMax)), Convert.ToDouble(Convert.ToDecimal(XmlTablePowerSupply.Range[comboBoxDevicePowerSupplyMasterSlave.SelectedIndex].VoltageMax)), Convert.ToDouble(Convert.ToDecimal(XmlTablePowerSupply.Range[comboBoxDevicePowerSupplyMasterSlave.SelectedIndex].VoltageMin)), Convert.ToDouble(Convert.ToDecimal(XmlTablePowerSupply.Range[comboBoxDevicePowerSupplyMasterSlave.SelectedIndex].VoltageResolution)), XmlTablePowerSupply.Range[comboBoxDevicePowerSupplyMasterSlave.SelectedIndex].VoltageDecimal);
						mSetNumericUpDownValue(numericUpDownDevicePowerSupplyLimitCurrent, Convert.ToDouble(Convert.ToDecimal(XmlTablePowerSupply.Range[comboBoxDevicePowerSupplyMasterSlave.SelectedIndex].CurrentMax)), Convert.ToDouble(Convert.ToDecimal(XmlTablePowerSupply.Range[comboBoxDevicePowerSupplyMasterSlave.SelectedIndex].CurrentMax)), Convert.ToDouble(Convert.ToDecimal(XmlTablePowerSupply.Range[comboBoxDevicePowerSupplyMasterSlave.SelectedIndex].CurrentMin)), Convert.ToDouble(Convert.ToDecimal(XmlTablePowerSupply.Range[comboBoxDevicePowerSupplyMasterSlave.SelectedIndex].CurrentResolution)), XmlTablePowerSupply.Range[comboBoxDevicePowerSupplyMasterSlave.SelectedIndex].CurrentDecimal);
						mSetNumericUpDownValue(numericUpDownDevicePowerSupplyLimitPower,   Convert.ToDouble(Convert.ToDecimal(XmlTablePowerSupply.Range[comboBoxDevicePowerSupplyMasterSlave.SelectedIndex].PowerMax)),   Convert.ToDouble(Convert.ToDecimal(XmlTablePowerSupply.Range[comboBoxDevicePowerSupplyMasterSlave.SelectedIndex].PowerMax)),   Convert.ToDouble(Convert.ToDecimal(XmlTablePowerSupply.Range[comboBoxDevicePowerSupplyMasterSlave.SelectedIndex].PowerMin)),   Convert.ToDouble(Convert.ToDecimal(XmlTablePowerSupply.Range[comboBoxDevicePowerSupplyMasterSlave.SelectedIndex].PowerResolution)),   XmlTablePowerSupply.Range[comboBoxDevicePowerSupplyMasterSlave.SelectedIndex].PowerDecimal);
					}
					else
					{
						mSetNumericUpDownValue(numericUpDownDevicePowerSupplyLimitVoltage, Convert.ToDouble(Convert.ToDecimal(numericUpDownDevicePowerSupplyLimitVoltage.Value)), Convert.ToDouble(Convert.ToDecimal(XmlTablePowerSupply.Range[comboBoxDevicePowerSupplyMasterSlave.SelectedIndex].VoltageMax)), Convert.ToDouble(Convert.ToDecimal(XmlTablePowerSupply.Range[comboBoxDevicePowerSupplyMasterSlave.SelectedIndex].VoltageMin)), Convert.ToDouble(Convert.ToDecimal(XmlTablePowerSupply.Range[comboBoxDevicePowerSupplyMasterSlave.SelectedIndex].VoltageResolution)), XmlTablePowerSupply.Range[comboBoxDevicePowerSupplyMasterSlave.SelectedIndex].VoltageDecimal);
						mSetNumericUpDownValue(numericUpDownDevicePowerSupplyLimitCurrent, Convert.ToDouble(Convert.ToDecimal(numericUpDownDevicePowerSupplyLimitCurrent.Value)), Convert.ToDouble(Convert.ToDecimal(XmlTablePowerSupply.Range[comboBoxDevicePowerSupplyMasterSlave.SelectedIndex].CurrentMax)), Convert.ToDouble(Convert.ToDecimal(XmlTablePowerSupply.Range[comboBoxDevicePowerSupplyMasterSlave.SelectedIndex].CurrentMin)), Convert.ToDouble(Convert.ToDecimal(XmlTablePowerSupply.Range[comboBoxDevicePowerSupplyMasterSlave.SelectedIndex].CurrentResolution)), XmlTablePowerSupply.Range[comboBoxDevicePowerSupplyMasterSlave.SelectedIndex].CurrentDecimal);
						mSetNumericUpDownValue(numericUpDownDevicePowerSupplyLimitPower, Convert.ToDouble(Convert.ToDecimal(numericUpDownDevicePowerSupplyLimitPower.Value)), Convert.ToDouble(Convert.ToDecimal(XmlTablePowerSupply.Range[comboBoxDevicePowerSupplyMasterSlave.SelectedIndex].PowerMax)), Convert.ToDouble(Convert.ToDecimal(XmlTablePowerSupply.Range[comboBoxDevicePowerSupplyMasterSlave.SelectedIndex].PowerMin)), Convert.ToDouble(Convert.ToDecimal(XmlTablePowerSupply.Range[comboBoxDevicePowerSupplyMasterSlave.SelectedIndex].PowerResolution)), XmlTablePowerSupply.Range[comboBoxDevicePowerSupplyMasterSlave.SelectedIndex].PowerDecimal);
					}
				}

				// 設定 ElectronicLoad 上下限 
				if( DeviceType == (int)DEVICE_CHANNEL_INFO.DeviceOption.ElectronicLoad ||
					DeviceType == (int)DEVICE_CHANNEL_INFO.DeviceOption.Both )
				{
					TableElectronicLoad.TABLE_ELECTRONIC_LOAD_INFO XmlTableElectronicLoad = new TableElectronicLoad.TABLE_ELECTRONIC_LOAD_INFO();

					// 取得導電架構
					m_TableElectronicLoad.GetTableElectronicLoad(comboBoxDeviceElectronicLoadSeries.SelectedIndex,
																 comboBoxDeviceElectronicLoadModel.SelectedIndex,
 																 ref XmlTableElectronicLoad);

					// 設定上下限
					if( SetMaxValue )
					{
						mSetNumericUpDownValue(numericUpDownDeviceElectronicLoadLimitVoltage,      Convert.ToDouble(Convert.ToDecimal(XmlTableElectronicLoad.Range[comboBoxDeviceElectronicLoadMasterSlave.SelectedIndex].H.VoltageMax)),       Convert.ToDouble(Convert.ToDecimal(XmlTableElectronicLoad.Range[comboBoxDeviceElectronicLoadMasterSlave.SelectedIndex].H.VoltageMax)),       Convert.ToDouble(Convert.ToDecimal(XmlTableElectronicLoad.Range[comboBoxDeviceElectronicLoadMasterSlave.SelectedIndex].H.VoltageMin)),       Convert.ToDouble(Convert.ToDecimal(XmlTableElectronicLoad.Range[comboBoxDeviceElectronicLoadMasterSlave.SelectedIndex].H.VoltageResolution)), XmlTableElectronicLoad.Range[comboBoxDeviceElectronicLoadMasterSlave.SelectedIndex].H.VoltageDecimal);
						mSetNumericUpDownValue(numericUpDownDeviceElectronicLoadLimitCurrent,      Convert.ToDouble(Convert.ToDecimal(XmlTableElectronicLoad.Range[comboBoxDeviceElectronicLoadMasterSlave.SelectedIndex].H.CurrentMax)),       Convert.ToDouble(Convert.ToDecimal(XmlTableElectronicLoad.Range[comboBoxDeviceElectronicLoadMasterSlave.SelectedIndex].H.CurrentMax)),       Convert.ToDouble(Convert.ToDecimal(XmlTableElectronicLoad.Range[comboBoxDeviceElectronicLoadMasterSlave.SelectedIndex].H.CurrentMin)),       Convert.ToDouble(Convert.ToDecimal(XmlTableElectronicLoad.Range[comboBoxDeviceElectronicLoadMasterSlave.SelectedIndex].H.CurrentResolution)), XmlTableElectronicLoad.Range[comboBoxDeviceElectronicLoadMasterSlave.SelectedIndex].H.CurrentDecimal);
						mSetNumericUpDownValue(numericUpDownDeviceElectronicLoadLimitPower,        Convert.ToDouble(Convert.ToDecimal(XmlTableElectronicLoad.Range[comboBoxDeviceElectronicLoadMasterSlave.SelectedIndex].H.PowerMax)),         Convert.ToDouble(Convert.ToDecimal(XmlTableElectronicLoad.Range[comboBoxDeviceElectronicLoadMasterSlave.SelectedIndex].H.PowerMax)),         Convert.ToDouble(Convert.ToDecimal(XmlTableElectronicLoad.Range[comboBoxDeviceElectronicLoadMasterSlave.SelectedIndex].H.PowerMin)),         Convert.ToDouble(Convert.ToDecimal(XmlTableElectronicLoad.Range[comboBoxDeviceElectronicLoadMasterSlave.SelectedIndex].H.PowerResolution)),   XmlTableElectronicLoad.Range[comboBoxDeviceElectronicLoadMasterSlave.SelectedIndex].H.PowerDecimal);
						mSetNumericUpDownValue(numericUpDownDeviceElectronicLoadLimitResistance,   Convert.ToDouble(Convert.ToDecimal(XmlTableElectronicLoad.Range[comboBoxDeviceElectronicLoadMasterSlave.SelectedIndex].L.ResistanceMax)),   Convert.ToDouble(Convert.ToDecimal(XmlTableElectronicLoad.Range[comboBoxDeviceElectronicLoadMasterSlave.SelectedIndex].L.ResistanceMax)),   Convert.ToDouble(Convert.ToDecimal(XmlTableElectronicLoad.Range[comboBoxDeviceElectronicLoadMasterSlave.SelectedIndex].L.ResistanceMin)),   Convert.ToDouble(Convert.ToDecimal(XmlTableElectronicLoad.Range[comboBoxDeviceElectronicLoadMasterSlave.SelectedIndex].L.ResistanceResolution)),XmlTableElectronicLoad.Range[comboBoxDeviceElectronicLoadMasterSlave.SelectedIndex].L.ResistanceDecimal);
						mSetNumericUpDownValue(numericUpDownDeviceElectronicLoadLimitResistanceX10, Convert.ToDouble(Convert.ToDecimal(XmlTableElectronicLoad.Range[comboBoxDeviceElectronicLoadMasterSlave.SelectedIndex].L.ResistanceX10Max)), Convert.ToDouble(Convert.ToDecimal(XmlTableElectronicLoad.Range[comboBoxDeviceElectronicLoadMasterSlave.SelectedIndex].L.ResistanceX10Max)), Convert.ToDouble(Convert.ToDecimal(XmlTableElectronicLoad.Range[comboBoxDeviceElectronicLoadMasterSlave.SelectedIndex].L.ResistanceX10Min)), Convert.ToDouble(Convert.ToDecimal(XmlTableElectronicLoad.Range[comboBoxDeviceElectronicLoadMasterSlave.SelectedIndex].L.ResistanceX10Resolution)), XmlTableElectronicLoad.Range[comboBoxDeviceElectronicLoadMasterSlave.SelectedIndex].L.ResistanceX10Decimal);
					}
					else
					{
						mSetNumericUpDownValue(numericUpDownDeviceElectronicLoadLimitVoltage,      Convert.ToDouble(Convert.ToDecimal(numericUpDownDeviceElectronicLoadLimitVoltage.Value)),           Convert.ToDouble(Convert.ToDecimal(XmlTableElectronicLoad.Range[comboBoxDeviceElectronicLoadMasterSlave.SelectedIndex].H.VoltageMax)),       Convert.ToDouble(Convert.ToDecimal(XmlTableElectronicLoad.Range[comboBoxDeviceElectronicLoadMasterSlave.SelectedIndex].H.VoltageMin)),       Convert.ToDouble(Convert.ToDecimal(XmlTableElectronicLoad.Range[comboBoxDeviceElectronicLoadMasterSlave.SelectedIndex].H.VoltageResolution)), XmlTableElectronicLoad.Range[comboBoxDeviceElectronicLoadMasterSlave.SelectedIndex].H.VoltageDecimal);
						mSetNumericUpDownValue(numericUpDownDeviceElectronicLoadLimitCurrent,      Convert.ToDouble(Convert.ToDecimal(numericUpDownDeviceElectronicLoadLimitCurrent.Value)),           Convert.ToDouble(Convert.ToDecimal(XmlTableElectronicLoad.Range[comboBoxDeviceElectronicLoadMasterSlave.SelectedIndex].H.CurrentMax)),       Convert.ToDouble(Convert.ToDecimal(XmlTableElectronicLoad.Range[comboBoxDeviceElectronicLoadMasterSlave.SelectedIndex].H.CurrentMin)),       Convert.ToDouble(Convert.ToDecimal(XmlTableElectronicLoad.Range[comboBoxDeviceElectronicLoadMasterSlave.SelectedIndex].H.CurrentResolution)), XmlTableElectronicLoad.Range[comboBoxDeviceElectronicLoadMasterSlave.SelectedIndex].H.CurrentDecimal);
						mSetNumericUpDownValue(numericUpDownDeviceElectronicLoadLimitPower,        Convert.ToDouble(Convert.ToDecimal(numericUpDownDeviceElectronicLoadLimitPower.Value)),             Convert.ToDouble(Convert.ToDecimal(XmlTableElectronicLoad.Range[comboBoxDeviceElectronicLoadMasterSlave.SelectedIndex].H.PowerMax)),         Convert.ToDouble(Convert.ToDecimal(XmlTableElectronicLoad.Range[comboBoxDeviceElectronicLoadMasterSlave.SelectedIndex].H.PowerMin)),         Convert.ToDouble(Convert.ToDecimal(XmlTableElectronicLoad.Range[comboBoxDeviceElectronicLoadMasterSlave.SelectedIndex].H.PowerResolution)),   XmlTableElectronicLoad.Range[comboBoxDeviceElectronicLoadMasterSlave.SelectedIndex].H.PowerDecimal);
						mSetNumericUpDownValue(numericUpDownDeviceElectronicLoadLimitResistance,   Convert.ToDouble(Convert.ToDecimal(numericUpDownDeviceElectronicLoadLimitResistance.Value)),     Convert.ToDouble(Convert.ToDecimal(XmlTableElectronicLoad.Range[comboBoxDeviceElectronicLoadMasterSlave.SelectedIndex].L.ResistanceMax)),   Convert.ToDouble(Convert.ToDecimal(XmlTableElectronicLoad.Range[comboBoxDeviceElectronicLoadMasterSlave.SelectedIndex].L.ResistanceMin)),   Convert.ToDouble(Convert.ToDecimal(XmlTableElectronicLoad.Range[comboBoxDeviceElectronicLoadMasterSlave.SelectedIndex].L.ResistanceResolution)),XmlTableElectronicLoad.Range[comboBoxDeviceElectronicLoadMasterSlave.SelectedIndex].L.ResistanceDecimal);
						mSetNumericUpDownValue(numericUpDownDeviceElectronicLoadLimitResistanceX10, Convert.ToDouble(Convert.ToDecimal(numericUpDownDeviceElectronicLoadLimitResistanceX10.Value)),  Convert.ToDouble(Convert.ToDecimal(XmlTableElectronicLoad.Range[comboBoxDeviceElectronicLoadMasterSlave.SelectedIndex].L.ResistanceX10Max)), Convert.ToDouble(Convert.ToDecimal(XmlTableElectronicLoad.Range[comboBoxDeviceElectronicLoadMasterSlave.SelectedIndex].L.ResistanceX10Min)), Convert.ToDouble(Convert.ToDecimal(XmlTableElectronicLoad.Range[comboBoxDeviceElectronicLoadMasterSlave.SelectedIndex].L.ResistanceX10Resolution)), XmlTableElectronicLoad.Range[comboBoxDeviceElectronicLoadMasterSlave.SelectedIndex].L.ResistanceX10Decimal);
					}
				}
			}
			catch(Exception ex)
			{
				Public.MessageBoxShow(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK , MessageBoxIcon.Error);
			}
		}


		/// <summary>
		/// mSetEnableDevice 機種型號是否顯示 
		/// </summary>
		/// <remarks>
		/// </remarks>
		private void mSetEnableDevice()
		{
			try
			{
				// 設定 PowerSupply 可視性 
				if( comboBoxDevicePowerSupplySeries.SelectedIndex == 0 ||
					comboBoxDevicePowerSupplySeries.SelectedIndex == 2 )
				{
					labelDevicePowerSupplyLimitPower.Visible        = true;
					numericUpDownDevicePowerSupplyLimitPower.Visible = true;
				}
				else if(comboBoxDevicePowerSupplySeries.SelectedIndex == 1 ||
						comboBoxDevicePowerSupplySeries.SelectedIndex == 3 ||
						comboBoxDevicePowerSupplySeries.SelectedIndex == 4 )
				{
					labelDevicePowerSupplyLimitPower.Visible        = false;
					numericUpDownDevicePowerSupplyLimitPower.Visible = false;
				}

				// 設定 ElectronicLoad 可視性 
				if( comboBoxDeviceElectronicLoadSeries.SelectedIndex == 0 ||
					comboBoxDeviceElectronicLoadSeries.SelectedIndex == 1 )
				{
					labelDeviceElectronicLoadLimitResistanceX10.Visible         = false;
					numericUpDownDeviceElectronicLoadLimitResistanceX10.Visible = false;
				}
				else if(comboBoxDeviceElectronicLoadSeries.SelectedIndex == 2)
				{
					labelDeviceElectronicLoadLimitResistanceX10.Visible         = true;
					numericUpDownDeviceElectronicLoadLimitResistanceX10.Visible = true;
				}
			}
			catch(Exception ex)
			{
				Public.MessageBoxShow(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK , MessageBoxIcon.Error);
			}
		}


		/// <summary>
		/// mSetEnableDeviceChannel Group可視性 
		/// </summary>
		/// <remarks>
		/// </remarks>
		private void mSetEnableDeviceChannel()
		{
			try
			{
				// Group可視性 
				if( ( Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplySeries      == Convert.ToInt32(TablePowerSupply.PowerSupplySeries.None)   ||
					  Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplyModel       == 0                                    ||
					  Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplyInterface   == Convert.ToInt32(Public.Interface.None)                 ) &&
					( Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries   == Convert.ToInt32(TableElectronicLoad.ElectronicLoadSeries.None)   ||
					  Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadModel    == 0                                            ||
					  Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadInterface== Convert.ToInt32(Public.Interface.None)                         ) )
				{
					groupBoxDeviceChannelTable.Enabled  = false;
					buttonDeviceChannelRead.Enabled     = false;
					buttonDeviceChannelSave.Enabled     = false;
					buttonDeviceChannelInsert.Enabled   = false;
					buttonDeviceChannelDelete.Enabled   = false;
					buttonDeviceChannelTimeTest.Enabled = false;

					groupBoxDeviceChannelEdit.Enabled               = false;
					groupBoxDeviceChannelEditPowerSupply.Enabled    = false;
					groupBoxDeviceChannelEditElectronicLoad.Enabled = false;
				}
				else if( Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplySeries      == Convert.ToInt32(TablePowerSupply.PowerSupplySeries.None)   ||
					Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplyModel       == 0                                    ||
					Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplyInterface   == Convert.ToInt32(Public.Interface.None)                 )
				{
					groupBoxDeviceChannelTable.Enabled  = true;
					buttonDeviceChannelRead.Enabled     = true;
					buttonDeviceChannelSave.Enabled     = true;
					buttonDeviceChannelInsert.Enabled   = true;
					buttonDeviceChannelDelete.Enabled   = true;
					buttonDeviceChannelTimeTest.Enabled = true;

					groupBoxDeviceChannelEdit.Enabled               = true;
					groupBoxDeviceChannelEditPowerSupply.Enabled    = false;
					groupBoxDeviceChannelEditElectronicLoad.Enabled = true;
				}
				else if(Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadSeries   == Convert.ToInt32(TableElectronicLoad.ElectronicLoadSeries.None)   ||
						Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadModel    == 0                                            ||
						Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadInterface== Convert.ToInt32(Public.Interface.None)                         )
				{
					groupBoxDeviceChannelTable.Enabled  = true;
					buttonDeviceChannelRead.Enabled     = true;
					buttonDeviceChannelSave.Enabled     = true;
					buttonDeviceChannelInsert.Enabled   = true;
					buttonDeviceChannelDelete.Enabled   = true;
					buttonDeviceChannelTimeTest.Enabled = true;

					groupBoxDeviceChannelEdit.Enabled               = true;
					groupBoxDeviceChannelEditPowerSupply.Enabled    = true;
					groupBoxDeviceChannelEditElectronicLoad.Enabled = false;
				}
				else
				{
					groupBoxDeviceChannelTable.Enabled  = true;
					buttonDeviceChannelRead.Enabled     = true;
					buttonDeviceChannelSave.Enabled     = true;
					buttonDeviceChannelInsert.Enabled   = true;
					buttonDeviceChannelDelete.Enabled   = true;
					buttonDeviceChannelTimeTest.Enabled = true;

					groupBoxDeviceChannelEdit.Enabled               = true;
					groupBoxDeviceChannelEditPowerSupply.Enabled    = true;
					groupBoxDeviceChannelEditElectronicLoad.Enabled = true;
				}

				// PowerSupplyInfo InterFace 可視性 
				if( Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplyInterface == Convert.ToInt32(Public.Interface.None) )
				{
					labelDeviceChannelEditPowerSupplyPcAddress.Visible    = false;
					numericUpDownDeviceChannelEditPowerSupplyPcAddress.Visible = false;

					labelDeviceChannelEditPowerSupplyIpAddress.Visible    = false;
					textBoxDeviceChannelEditPowerSupplyIpAddress.Visible  = false;
				}
				else if(Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplyInterface == Convert.ToInt32(Public.Interface.GP_IB) )
				{
					labelDeviceChannelEditPowerSupplyPcAddress.Visible    = true;
					numericUpDownDeviceChannelEditPowerSupplyPcAddress.Visible = true;

					labelDeviceChannelEditPowerSupplyIpAddress.Visible    = false;
					textBoxDeviceChannelEditPowerSupplyIpAddress.Visible  = false;
				}
				else if(Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplyInterface == Convert.ToInt32(Public.Interface.RS232C) )
				{
					labelDeviceChannelEditPowerSupplyPcAddress.Visible    = true;
					numericUpDownDeviceChannelEditPowerSupplyPcAddress.Visible = true;

					labelDeviceChannelEditPowerSupplyIpAddress.Visible    = false;
					textBoxDeviceChannelEditPowerSupplyIpAddress.Visible  = false;
				}
				else if(Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplyInterface == Convert.ToInt32(Public.Interface.USB) )
				{
					labelDeviceChannelEditPowerSupplyPcAddress.Visible    = true;
					numericUpDownDeviceChannelEditPowerSupplyPcAddress.Visible = true;

					labelDeviceChannelEditPowerSupplyIpAddress.Visible    = false;
					textBoxDeviceChannelEditPowerSupplyIpAddress.Visible  = false;
				}
				else if(Public.XmlSystemInfo.PowerSupplyInfo.PowerSupplyInterface == Convert.ToInt32(Public.Interface.LAN) )
				{
					labelDeviceChannelEditPowerSupplyPcAddress.Visible    = true;
					numericUpDownDeviceChannelEditPowerSupplyPcAddress.Visible = true;

					labelDeviceChannelEditPowerSupplyIpAddress.Visible    = true;
					textBoxDeviceChannelEditPowerSupplyIpAddress.Visible  = true;
				}

				// ElectronicLoadInfo InterFace 可視性 
				if( Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadInterface == Convert.ToInt32(Public.Interface.None) )
				{
					labelDeviceChannelEditElectronicLoadPcAddress.Visible = false;
					numericUpDownDeviceChannelEditElectronicLoadPcAddress.Visible = false;

					labelDeviceChannelEditElectronicLoadIpAddress.Visible   = false;
					textBoxDeviceChannelEditElectronicLoadIpAddress.Visible = false;
				}
				else if(Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadInterface == Convert.ToInt32(Public.Interface.GP_IB) )
				{
					labelDeviceChannelEditElectronicLoadPcAddress.Visible = true;
					numericUpDownDeviceChannelEditElectronicLoadPcAddress.Visible = true;

					labelDeviceChannelEditElectronicLoadIpAddress.Visible   = false;
					textBoxDeviceChannelEditElectronicLoadIpAddress.Visible = false;
				}
				else if(Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadInterface == Convert.ToInt32(Public.Interface.RS232C) )
				{
					labelDeviceChannelEditElectronicLoadPcAddress.Visible = true;
					numericUpDownDeviceChannelEditElectronicLoadPcAddress.Visible = true;

					labelDeviceChannelEditElectronicLoadIpAddress.Visible   = false;
					textBoxDeviceChannelEditElectronicLoadIpAddress.Visible = false;
				}
				else if(Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadInterface == Convert.ToInt32(Public.Interface.USB) )
				{
					labelDeviceChannelEditElectronicLoadPcAddress.Visible = true;
					numericUpDownDeviceChannelEditElectronicLoadPcAddress.Visible = true;

					labelDeviceChannelEditElectronicLoadIpAddress.Visible   = false;
					textBoxDeviceChannelEditElectronicLoadIpAddress.Visible = false;
				}
				else if(Public.XmlSystemInfo.ElectronicLoadInfo.ElectronicLoadInterface == Convert.ToInt32(Public.Interface.LAN) )
				{
					labelDeviceChannelEditElectronicLoadPcAddress.Visible = true;
					numericUpDownDeviceChannelEditElectronicLoadPcAddress.Visible = true;

					labelDeviceChannelEditElectronicLoadIpAddress.Visible   = true;
					textBoxDeviceChannelEditElectronicLoadIpAddress.Visible = true;
				}
			}
			catch(Exception ex)
			{
				Public.MessageBoxShow(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK , MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Printer設定 
		/// </summary>
		/// <param name="PrinterName" >Printer名稱</param>
		/// <param name="comboxPrinter" >comboBox</param>
		/// <returns> 無 </returns>
		/// <remarks>
		/// </remarks>
		private void mSetOptionPrinter(string PrinterName, ComboBox comboxPrinter)
		{
			try
			{
				bool bPrinterName = false;
				string strPrinterName = "";
				string[] InstalledPrinters = new string[0];
				int SelectedIndex = 0;

				// 取得預設印表機名稱
				PrintDocument PrintDocument = new PrintDocument();
				strPrinterName = PrintDocument.PrinterSettings.PrinterName;
				PrintDocument.Dispose();
	
				// 取得印表機集合 
				foreach( string oPrinter in System.Drawing.Printing.PrinterSettings.InstalledPrinters )
				{
					// 區域陣列增加一個單位
					Array.Resize(ref InstalledPrinters, InstalledPrinters.Length + 1);

					// 印表機名稱，存入區域陣列
					InstalledPrinters[InstalledPrinters.Length - 1] = oPrinter;

					// 判斷印表機是否存在
					if(oPrinter == PrinterName)					
					{
						bPrinterName = true;
					}
				}

				// 判斷印表機是否存在
				if(bPrinterName == false)
				{
					PrinterName = strPrinterName;
				}

				// 更新印表機下拉盒
				for (int i=0; i<InstalledPrinters.Length; i++) 
				{
					comboxPrinter.Items.Add(InstalledPrinters[i]);					
					if(InstalledPrinters[i] == PrinterName)					
					{
						SelectedIndex = i;
					}					
				}
				comboxPrinter.SelectedIndex = SelectedIndex;
			}
			catch (Exception ex)
			{
				Public.MessageBoxShow(ex.Message, System.Reflection.MethodBase.GetCurrentMethod().ReflectedType.FullName + "." + System.Reflection.MethodBase.GetCurrentMethod().Name, MessageBoxButtons.OK , MessageBoxIcon.Error);
			}
		}
	
	}
}
