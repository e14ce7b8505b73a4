/*
 * Drives a CAN interface through static calls on the VxCAN_DotNET wrapper, one or more calls per
 * button click. Handlers that check a status act only when it is 0, and otherwise stay silent. The
 * button and group labels number the intended order: search modules, list them, open port 0, then
 * pick a node ID, a state and PDO or SDO before sending. The send handler reads the combo box and
 * radio buttons as its only shared state. Open, close, reset, status and send all use port 0,
 * while receive reads port 1.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using VxCAN_DotNET;


namespace VxCAN_V3._0_Demo
{
    public class Form1 : System.Windows.Forms.Form
    {

        /// <summary>
        /// Rebuilt with a fixed set of seven columns each time the module list is fetched.
        /// </summary>
        private DataGridView dataGridView1;
        /// <summary>
        /// Rebuilt on each receive click, with one row per frame read.
        /// </summary>
        private DataGridView dataGridView2;
        private Button Btn_GetDLLVersion;

        private Button Btn_SearchModule;
        /// <summary>
        /// Set from the search progress value polled from the wrapper.
        /// </summary>
        private ProgressBar pBar_SearchModule;
        private Button Btn_GetModuleList;
        private Button Btn_OpenCAN;
        private Button Btn_SendCANMsg;
        private Button Btn_ReceiveCANMsg;
        private Button Btn_CloseCAN;
        private Button Btn_ResetCAN;
        private Button Btn_CANStatus;
        /// <summary>
        /// rd_PreOperation and rd_Operation share GroupBox1, and rd_PDO and rd_SDO share groupBox2,
        /// so each pair allows one choice. None of them starts checked.
        /// </summary>
        private RadioButton rd_PreOperation;
        private GroupBox GroupBox1;
        private RadioButton rd_Operation;
        private GroupBox groupBox2;
        private RadioButton rd_SDO;
        private RadioButton rd_PDO;
        private GroupBox groupBox3;
        /// <summary>
        /// Holds the strings "1" to "32", so SelectedIndex + 1 gives a node ID from 1 to 32, or 0
        /// when nothing is selected and SelectedIndex is -1.
        /// </summary>
        private ComboBox comboBox1;
        /// <summary>
        /// InitializeComponent never assigns this, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public Form1()
        {
            // Creates every control and wires the click handlers, so the handlers can use these
            // controls.
            InitializeComponent();
        }

        private void Btn_GetDLLVersion_Click(object sender, EventArgs e)
        {
            uint sta;
            // The wrapper fills this 600-char buffer; new string keeps all 600 chars, trailing
            // nulls included, so the message box gets the whole buffer.
            char[] CName = new char[600];
            sta = VxCAN_DotNET.VxCAN_DotNET.VxCAN_DLL_Ver(CName);
            if (sta == 0) //PASS
            {
                System.Windows.Forms.MessageBox.Show(new string(CName));
            }
        }

        private void Btn_SearchModule_Click(object sender, EventArgs e)
        {
            uint sta;
            byte ProcessVal = 0;
            pBar_SearchModule.Value = 0;
            // Progress is read only after this start call succeeds, by polling in the loop below.
            sta = VxCAN_DotNET.VxCAN_DotNET.VxCAN_SearchCANModule();
            if (sta == 0)
            {
                // Ends when the reported value reaches Maximum, 100 by default, or when a poll
                // fails. A value above Maximum makes the Value setter throw.
                while (pBar_SearchModule.Value < pBar_SearchModule.Maximum)
                {
                    sta = VxCAN_DotNET.VxCAN_DotNET.VxCAN_IsSearchCANModuleOK(ref ProcessVal);
                    if (sta != 0) break;
                    pBar_SearchModule.Value = ProcessVal;
                }
                // sta is 0 here only if the loop reached Maximum without a failed poll, so the
                // message marks a completed search.
                if (sta == 0) System.Windows.Forms.MessageBox.Show("Search Done!");
            }
        }

        private void Btn_GetModuleList_Click(object sender, EventArgs e)
        {
            byte TotalPort = 0;
            byte[] VxCAN_LocalPortIDList = new byte[50]; // HostPC VxCAN_DLL service local port list
            uint sta = 0;
            uint[] VxCAN_NameIDList = new uint[50]; //Module name ID list
            uint[] VxCAN_IDList = new uint[50]; //Module Serial ID
            uint[] VxCAN_COMPortBaudRate = new uint[50]; //COM Baud Rate
            string[] VxCAN_NameStr = new string[50]; //Module name string
            string[] VxCAN_VerStr = new string[50]; //Module version string

            // Clearing the columns as well as the rows means repeated clicks start from an empty
            // grid with just the seven columns below.
            dataGridView1.Columns.Clear();
            dataGridView1.Rows.Clear();

            dataGridView1.Columns.Add("VxCANPort", "VxCANPort");
            dataGridView1.Columns.Add("VxCAN_NameIDList", "VxCAN_NameIDList");
            dataGridView1.Columns.Add("VxCAN_IDList", "VxCAN_IDList");
            dataGridView1.Columns.Add("VxCAN_COMPortBaudRate", "VxCAN_COMPortBaudRate");
            dataGridView1.Columns.Add("VxCAN_NameStr", "VxCAN_NameStr");
            dataGridView1.Columns.Add("VxCAN_VerStr", "VxCAN_VerStr");
            dataGridView1.Columns.Add("VxCAN_LocalPortIDList", "VxCAN_LocalPortIDList");

            // All 50 name and version slots are preset to 50-character null strings before the
            // wrapper call fills the lists.
            for (int j = 0; j < 50; j++)
            {
                VxCAN_NameStr[j] = new string('\0', 50);
                VxCAN_VerStr[j] = new string('\0', 50);
            }
            sta = VxCAN_DotNET.VxCAN_DotNET.VxCAN_TotalCANPort(ref TotalPort, VxCAN_NameIDList, VxCAN_IDList, VxCAN_COMPortBaudRate, VxCAN_NameStr, VxCAN_VerStr, VxCAN_LocalPortIDList);

            if (sta == 0)
            {


                // Only the first TotalPort entries are shown; a count above 50 would index past
                // the arrays and throw IndexOutOfRangeException. The VxCANPort column shows the
                // loop index, e.g. 0 and 1 for two ports.
                for (int i = 0; i < TotalPort; i++)
                {
                    dataGridView1.Rows.Add();
                    // Rows.Count - 1 addresses the row just added, since AllowUserToAddRows is
                    // false and no placeholder row trails it.
                    dataGridView1["VxCANPort", dataGridView1.Rows.Count - 1].Value = i;
                    dataGridView1["VxCAN_NameIDList", dataGridView1.Rows.Count - 1].Value = VxCAN_NameIDList[i];
                    dataGridView1["VxCAN_IDList", dataGridView1.Rows.Count - 1].Value = VxCAN_IDList[i];
                    dataGridView1["VxCAN_COMPortBaudRate", dataGridView1.Rows.Count - 1].Value = VxCAN_COMPortBaudRate[i];
                    dataGridView1["VxCAN_NameStr", dataGridView1.Rows.Count - 1].Value = VxCAN_NameStr[i];
                    dataGridView1["VxCAN_VerStr", dataGridView1.Rows.Count - 1].Value = VxCAN_VerStr[i];
                    dataGridView1["VxCAN_LocalPortIDList", dataGridView1.Rows.Count - 1].Value = VxCAN_LocalPortIDList[i];

                }
            }
        }

        private void Btn_OpenCAN_Click(object sender, EventArgs e)
        {
            //Example use CAN Port0 & 1000Kbps
            uint sta = 0;
            sta = VxCAN_DotNET.VxCAN_DotNET.VxCAN_OpenCAN(0x00, 1000000);
            if (sta == 0)
            {
                System.Windows.Forms.MessageBox.Show("Open CAN Port 0 done!!");
            }
        }

        private void Btn_CloseCAN_Click(object sender, EventArgs e)
        {
            uint sta = 0;
            // The Rx and Tx buffers of port 0 are cleared before the port is closed. Each status
            // overwrites the last and none is checked, so the close call runs even if a clear
            // fails.
            sta = VxCAN_DotNET.VxCAN_DotNET.VxCAN_ClearRxBuffer(0x00);
            sta = VxCAN_DotNET.VxCAN_DotNET.VxCAN_ClearTxBuffer(0x00);
            sta = VxCAN_DotNET.VxCAN_DotNET.VxCAN_CloseCAN(0x00);
        }
       
        private void Btn_SendCANMsg_Click(object sender, EventArgs e)
        {
            uint sta = 0;
            uint NodeID = 0;
            // Maps the combo choice to a node ID; with nothing selected this gives 0.
            NodeID = (uint)(comboBox1.SelectedIndex + 1);                


            byte NodeID_I = 0;
            // Same value as a byte, for the two-byte payload below; every choice from 1 to 32
            // fits.
            NodeID_I = (byte)(comboBox1.SelectedIndex + 1);


            byte PortID = 0;
            byte mode = 0;
            byte rtr = 0;
            byte len = 0;
            uint id = 0;
            // One 8-byte buffer is reused for every frame, and each branch overwrites all the
            // bytes its length uses before sending.
            byte[] data = new byte[8];

            //Check machine state
            if (rd_PreOperation.Checked == true)
            {
                // The ID is 0x600 plus the node, e.g. node 5 gives 0x605.
                id = 0x600 + NodeID;
                len = 0x08;

                data[0] = 0x2F; data[1] = 0x00; data[2] = 0x62; data[3] = 0x01;
                data[4] = 0x37; data[5] = 0x00; data[6] = 0x00; data[7] = 0x00;

                // The two frames go out in this order and differ only in data[3] and data[4];
                // PortID, mode and rtr stay 0 for every send.
                VxCAN_DotNET.VxCAN_DotNET.VxCAN_Send(PortID, id, mode, rtr, len, data);

                data[0] = 0x2F; data[1] = 0x00; data[2] = 0x62; data[3] = 0x02;
                data[4] = 0x00; data[5] = 0x00; data[6] = 0x00; data[7] = 0x00;
                VxCAN_DotNET.VxCAN_DotNET.VxCAN_Send(PortID, id, mode, rtr, len, data);
            }
            if (rd_Operation.Checked == true)
            {
                // In operation state, a two-byte frame with ID 0 carrying 0x01 and the node ID
                // goes out first, before any PDO or SDO frame below.
                id = 0x00;
                len = 0x02;
                data[0] = 0x01; data[1] = NodeID_I;
                VxCAN_DotNET.VxCAN_DotNET.VxCAN_Send(PortID, id, mode, rtr, len, data);
            }

            //Check PDO OR SDO message

            if (rd_Operation.Checked == true)
            {
                // PDO and SDO frames are sent only in operation state; in pre-operation state the
                // choice in groupBox2 is ignored.
                if (rd_PDO.Checked == true)
                {
                    // The ID is 0x200 plus the node, e.g. node 3 gives 0x203.
                    id = 0x200 + NodeID;
                    len = 0x08;
                    data[0] = 0xFF; data[1] = 0xFF; data[2] = 0x00; data[3] = 0x00;
                    data[4] = 0x00; data[5] = 0x00; data[6] = 0x00; data[7] = 0x00;
                       VxCAN_DotNET.VxCAN_DotNET.VxCAN_Send(PortID, id, mode, rtr, len, data);
                }
                if (rd_SDO.Checked == true)
                {
                    // Uses the same ID as the pre-operation frames, but both frames carry 0x55 in
                    // data[4].
                    id = 0x600 + NodeID;
                    len = 0x08;
                    data[0] = 0x2F; data[1] = 0x00; data[2] = 0x62; data[3] = 0x01;
                    data[4] = 0x55; data[5] = 0x00; data[6] = 0x00; data[7] = 0x00;
                       VxCAN_DotNET.VxCAN_DotNET.VxCAN_Send(PortID, id, mode, rtr, len, data);

                    data[0] = 0x2F; data[1] = 0x00; data[2] = 0x62; data[3] = 0x02;
                    data[4] = 0x55; data[5] = 0x00; data[6] = 0x00; data[7] = 0x00;
                       VxCAN_DotNET.VxCAN_DotNET.VxCAN_Send(PortID, id, mode, rtr, len, data);

                }

            }
        }

        private void Btn_ReceiveCANMsg_Click(object sender, EventArgs e)
        {
            byte mode = 0;
            byte rtr = 0;
            byte len = 0;
            byte[] data = new byte[8];
            ushort RxMsgCount = 0;
            uint sta = 0;
            uint id = 0;
            double MsgTimeStamps = 0;


            // Rebuilding the grid on each click means it shows only the frames read by this click.
            dataGridView2.Columns.Clear();
            dataGridView2.Rows.Clear();

            dataGridView2.Columns.Add("ID", "ID");
            dataGridView2.Columns.Add("Mode", "Mode");
            dataGridView2.Columns.Add("RTR", "RTR");
            dataGridView2.Columns.Add("Len", "Len");
            dataGridView2.Columns.Add("Data", "Data");
            dataGridView2.Columns.Add("MsgTimeStamps", "MsgTimeStamps");


           

            // Polls the port 1 message count up to 20000 times back to back, and a failed poll
            // just moves on to the next one. The first poll that reports messages reads that many
            // and ends the loop; if none arrive, the grid stays empty.
            for (int Cnt = 0; Cnt < 20000; Cnt++)
            {
                sta = VxCAN_DotNET.VxCAN_DotNET.VxCAN_RxMsgCount(0x01, ref RxMsgCount);
                if (sta == 0)
                {
                    if (RxMsgCount > 0)
                    {
                        for (int i = 0; i < RxMsgCount; i++)
                        {
                            // The same ref variables and data buffer are reused for each frame,
                            // and a failed read adds no row.
                            sta = VxCAN_DotNET.VxCAN_DotNET.VxCAN_Receive(0x01, ref id, ref mode, ref rtr, ref len, data, ref MsgTimeStamps);
                            if (sta == 0)
                            {
                                dataGridView2.Rows.Add();
                                // X8 pads the ID to eight hex digits, e.g. 0x185 becomes
                                // "00000185".
                                dataGridView2["ID", dataGridView2.Rows.Count - 1].Value = id.ToString("X8");
                                dataGridView2["Mode", dataGridView2.Rows.Count - 1].Value = mode.ToString("X1");
                                dataGridView2["RTR", dataGridView2.Rows.Count - 1].Value = rtr.ToString("X1");
                                dataGridView2["Len", dataGridView2.Rows.Count - 1].Value = len.ToString("X1");
                                // All eight buffer bytes are listed whatever len says, e.g. a
                                // frame with len 2 still shows eight values.
                                String tmpDataBuf = data[0].ToString("X2") + ", " + data[1].ToString("X2") + ", " +
                                data[2].ToString("X2") + ", " + data[3].ToString("X2") + ", " +
                                data[4].ToString("X2") + ", " + data[5].ToString("X2") + ", " +
                                data[6].ToString("X2") + ", " + data[7].ToString("X2");

                                dataGridView2["Data", dataGridView2.Rows.Count - 1].Value = tmpDataBuf;
                                dataGridView2["MsgTimeStamps", dataGridView2.Rows.Count - 1].Value = MsgTimeStamps.ToString();
                            }
                        }//For Loop
                        break;
                    }
                }
            }
        }

        private void Btn_ResetCAN_Click(object sender, EventArgs e)
        {
            //Example use port0
            uint sta = 0;
            sta = VxCAN_DotNET.VxCAN_DotNET.VxCAN_ResetCAN(0x00);
            if (sta == 0) System.Windows.Forms.MessageBox.Show("Reset CAN Port 0 done!");
        }

        private void Btn_CANStatus_Click(object sender, EventArgs e)
        {
            uint sta = 0;
            uint ModuleStatus = 0;
            uint CANChipStatus = 0;
            // Reads the status of port 0; on success the two values appear in two separate message
            // boxes, module status first.
            sta = VxCAN_DotNET.VxCAN_DotNET.VxCAN_CANStatus(0, ref ModuleStatus, ref CANChipStatus);
            if (sta == 0)
            {
                System.Windows.Forms.MessageBox.Show("Module Status = " + ModuleStatus);
                System.Windows.Forms.MessageBox.Show("CAN Chip Status = " + CANChipStatus);
            }
         }



        #region Windows Form Designer generated code


        protected override void Dispose(bool disposing)
        {
            // Disposes the container only on explicit disposal, then lets the base Form release
            // its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }



        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Btn_GetDLLVersion = new System.Windows.Forms.Button();
            this.Btn_SearchModule = new System.Windows.Forms.Button();
            this.pBar_SearchModule = new System.Windows.Forms.ProgressBar();
            this.Btn_GetModuleList = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.Btn_OpenCAN = new System.Windows.Forms.Button();
            this.Btn_SendCANMsg = new System.Windows.Forms.Button();
            this.Btn_ReceiveCANMsg = new System.Windows.Forms.Button();
            this.Btn_CloseCAN = new System.Windows.Forms.Button();
            this.Btn_ResetCAN = new System.Windows.Forms.Button();
            this.Btn_CANStatus = new System.Windows.Forms.Button();
            this.rd_PreOperation = new System.Windows.Forms.RadioButton();
            this.GroupBox1 = new System.Windows.Forms.GroupBox();
            this.rd_Operation = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rd_SDO = new System.Windows.Forms.RadioButton();
            this.rd_PDO = new System.Windows.Forms.RadioButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.GroupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            this.SuspendLayout();
            // 
            // Btn_GetDLLVersion
            // 
            this.Btn_GetDLLVersion.Location = new System.Drawing.Point(12, 12);
            this.Btn_GetDLLVersion.Name = "Btn_GetDLLVersion";
            this.Btn_GetDLLVersion.Size = new System.Drawing.Size(129, 35);
            this.Btn_GetDLLVersion.TabIndex = 0;
            this.Btn_GetDLLVersion.Text = "Get DLL Version";
            this.Btn_GetDLLVersion.UseVisualStyleBackColor = true;
            this.Btn_GetDLLVersion.Click += new System.EventHandler(this.Btn_GetDLLVersion_Click);
            // 
            // Btn_SearchModule
            // 
            this.Btn_SearchModule.Location = new System.Drawing.Point(12, 51);
            this.Btn_SearchModule.Name = "Btn_SearchModule";
            this.Btn_SearchModule.Size = new System.Drawing.Size(129, 35);
            this.Btn_SearchModule.TabIndex = 0;
            this.Btn_SearchModule.Text = "1_Search Module";
            this.Btn_SearchModule.UseVisualStyleBackColor = true;
            this.Btn_SearchModule.Click += new System.EventHandler(this.Btn_SearchModule_Click);
            // 
            // pBar_SearchModule
            // 
            this.pBar_SearchModule.Location = new System.Drawing.Point(12, 87);
            this.pBar_SearchModule.Name = "pBar_SearchModule";
            this.pBar_SearchModule.Size = new System.Drawing.Size(644, 23);
            this.pBar_SearchModule.TabIndex = 3;
            // 
            // Btn_GetModuleList
            // 
            this.Btn_GetModuleList.Location = new System.Drawing.Point(12, 116);
            this.Btn_GetModuleList.Name = "Btn_GetModuleList";
            this.Btn_GetModuleList.Size = new System.Drawing.Size(129, 35);
            this.Btn_GetModuleList.TabIndex = 0;
            this.Btn_GetModuleList.Text = "2_Get Module List";
            this.Btn_GetModuleList.UseVisualStyleBackColor = true;
            this.Btn_GetModuleList.Click += new System.EventHandler(this.Btn_GetModuleList_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(12, 152);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowTemplate.Height = 24;
            this.dataGridView1.Size = new System.Drawing.Size(644, 84);
            this.dataGridView1.TabIndex = 4;
            // 
            // Btn_OpenCAN
            // 
            this.Btn_OpenCAN.Location = new System.Drawing.Point(12, 242);
            this.Btn_OpenCAN.Name = "Btn_OpenCAN";
            this.Btn_OpenCAN.Size = new System.Drawing.Size(129, 35);
            this.Btn_OpenCAN.TabIndex = 5;
            this.Btn_OpenCAN.Text = "3_Open CAN";
            this.Btn_OpenCAN.UseVisualStyleBackColor = true;
            this.Btn_OpenCAN.Click += new System.EventHandler(this.Btn_OpenCAN_Click);
            // 
            // Btn_SendCANMsg
            // 
            this.Btn_SendCANMsg.Location = new System.Drawing.Point(12, 328);
            this.Btn_SendCANMsg.Name = "Btn_SendCANMsg";
            this.Btn_SendCANMsg.Size = new System.Drawing.Size(129, 35);
            this.Btn_SendCANMsg.TabIndex = 5;
            this.Btn_SendCANMsg.Text = "7_Send CAN Message";
            this.Btn_SendCANMsg.UseVisualStyleBackColor = true;
            this.Btn_SendCANMsg.Click += new System.EventHandler(this.Btn_SendCANMsg_Click);
            // 
            // Btn_ReceiveCANMsg
            // 
            this.Btn_ReceiveCANMsg.Location = new System.Drawing.Point(282, 328);
            this.Btn_ReceiveCANMsg.Name = "Btn_ReceiveCANMsg";
            this.Btn_ReceiveCANMsg.Size = new System.Drawing.Size(129, 35);
            this.Btn_ReceiveCANMsg.TabIndex = 5;
            this.Btn_ReceiveCANMsg.Text = "Receive CAN Message";
            this.Btn_ReceiveCANMsg.UseVisualStyleBackColor = true;
            this.Btn_ReceiveCANMsg.Click += new System.EventHandler(this.Btn_ReceiveCANMsg_Click);
            // 
            // Btn_CloseCAN
            // 
            this.Btn_CloseCAN.Location = new System.Drawing.Point(147, 242);
            this.Btn_CloseCAN.Name = "Btn_CloseCAN";
            this.Btn_CloseCAN.Size = new System.Drawing.Size(129, 35);
            this.Btn_CloseCAN.TabIndex = 5;
            this.Btn_CloseCAN.Text = "Close CAN";
            this.Btn_CloseCAN.UseVisualStyleBackColor = true;
            this.Btn_CloseCAN.Click += new System.EventHandler(this.Btn_CloseCAN_Click);
            // 
            // Btn_ResetCAN
            // 
            this.Btn_ResetCAN.Location = new System.Drawing.Point(282, 242);
            this.Btn_ResetCAN.Name = "Btn_ResetCAN";
            this.Btn_ResetCAN.Size = new System.Drawing.Size(129, 35);
            this.Btn_ResetCAN.TabIndex = 0;
            this.Btn_ResetCAN.Text = "Reset CAN";
            this.Btn_ResetCAN.UseVisualStyleBackColor = true;
            this.Btn_ResetCAN.Click += new System.EventHandler(this.Btn_ResetCAN_Click);
            // 
            // Btn_CANStatus
            // 
            this.Btn_CANStatus.Location = new System.Drawing.Point(417, 242);
            this.Btn_CANStatus.Name = "Btn_CANStatus";
            this.Btn_CANStatus.Size = new System.Drawing.Size(129, 35);
            this.Btn_CANStatus.TabIndex = 0;
            this.Btn_CANStatus.Text = "CAN Status";
            this.Btn_CANStatus.UseVisualStyleBackColor = true;
            this.Btn_CANStatus.Click += new System.EventHandler(this.Btn_CANStatus_Click);
            // 
            // rd_PreOperation
            // 
            this.rd_PreOperation.AutoSize = true;
            this.rd_PreOperation.Location = new System.Drawing.Point(6, 17);
            this.rd_PreOperation.Name = "rd_PreOperation";
            this.rd_PreOperation.Size = new System.Drawing.Size(109, 16);
            this.rd_PreOperation.TabIndex = 15;
            this.rd_PreOperation.TabStop = true;
            this.rd_PreOperation.Text = "PreOperation State";
            this.rd_PreOperation.UseVisualStyleBackColor = true;
            // 
            // GroupBox1
            // 
            this.GroupBox1.Controls.Add(this.rd_Operation);
            this.GroupBox1.Controls.Add(this.rd_PreOperation);
            this.GroupBox1.Location = new System.Drawing.Point(110, 283);
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.Size = new System.Drawing.Size(225, 39);
            this.GroupBox1.TabIndex = 16;
            this.GroupBox1.TabStop = false;
            this.GroupBox1.Text = "5_MachineState";
            // 
            // rd_Operation
            // 
            this.rd_Operation.AutoSize = true;
            this.rd_Operation.Location = new System.Drawing.Point(125, 17);
            this.rd_Operation.Name = "rd_Operation";
            this.rd_Operation.Size = new System.Drawing.Size(94, 16);
            this.rd_Operation.TabIndex = 17;
            this.rd_Operation.TabStop = true;
            this.rd_Operation.Text = "Operation State";
            this.rd_Operation.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rd_SDO);
            this.groupBox2.Controls.Add(this.rd_PDO);
            this.groupBox2.Location = new System.Drawing.Point(341, 283);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(114, 39);
            this.groupBox2.TabIndex = 17;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "6_PDO/SDO";
            // 
            // rd_SDO
            // 
            this.rd_SDO.AutoSize = true;
            this.rd_SDO.Location = new System.Drawing.Point(57, 17);
            this.rd_SDO.Name = "rd_SDO";
            this.rd_SDO.Size = new System.Drawing.Size(45, 16);
            this.rd_SDO.TabIndex = 1;
            this.rd_SDO.TabStop = true;
            this.rd_SDO.Text = "SDO";
            this.rd_SDO.UseVisualStyleBackColor = true;
            // 
            // rd_PDO
            // 
            this.rd_PDO.AutoSize = true;
            this.rd_PDO.Location = new System.Drawing.Point(6, 17);
            this.rd_PDO.Name = "rd_PDO";
            this.rd_PDO.Size = new System.Drawing.Size(45, 16);
            this.rd_PDO.TabIndex = 0;
            this.rd_PDO.TabStop = true;
            this.rd_PDO.Text = "PDO";
            this.rd_PDO.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.comboBox1);
            this.groupBox3.Location = new System.Drawing.Point(14, 283);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(90, 39);
            this.groupBox3.TabIndex = 19;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "4_Node ID";
            // 
            // comboBox1
            // 
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30",
            "31",
            "32"});
            this.comboBox1.Location = new System.Drawing.Point(6, 13);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(78, 20);
            this.comboBox1.TabIndex = 20;
            // 
            // dataGridView2
            // 
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.Location = new System.Drawing.Point(12, 369);
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.RowTemplate.Height = 24;
            this.dataGridView2.Size = new System.Drawing.Size(644, 82);
            this.dataGridView2.TabIndex = 20;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(672, 456);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.GroupBox1);
            this.Controls.Add(this.Btn_ReceiveCANMsg);
            this.Controls.Add(this.Btn_SendCANMsg);
            this.Controls.Add(this.Btn_CloseCAN);
            this.Controls.Add(this.Btn_OpenCAN);
            this.Controls.Add(this.dataGridView2);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.pBar_SearchModule);
            this.Controls.Add(this.Btn_SearchModule);
            this.Controls.Add(this.Btn_GetModuleList);
            this.Controls.Add(this.Btn_CANStatus);
            this.Controls.Add(this.Btn_ResetCAN);
            this.Controls.Add(this.Btn_GetDLLVersion);
            this.Name = "Form1";
            this.Text = "Form1";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.GroupBox1.ResumeLayout(false);
            this.GroupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
