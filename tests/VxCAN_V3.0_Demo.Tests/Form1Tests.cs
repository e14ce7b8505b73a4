using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using VxCAN_V3._0_Demo;
using Xunit;

// The stand-in library keeps static state, and Windows Forms wants one thread
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace VxCAN_V3._0_Demo.Tests
{
    /// <summary>
    /// Clicks Form1's buttons as a user would, against the stand-in library in stubs/VxCAN_DotNET.
    /// </summary>
    public class Form1Tests
    {
        private static T Find<T>(Form1 form, string name) where T : Control
        {
            // Find searches nested controls too, and indexing the first match throws if no control
            // has that name.
            return (T)form.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Clicks a button and returns the text of each message box it shows, closing each one.
        /// </summary>
        private static List<string> Click(Form1 form, string name)
        {
            List<string> texts = new List<string>();
            // A Windows Forms timer ticks on the UI thread whenever messages are pumped, which a
            // modal message box's loop does, so the ticks can run while PerformClick is still
            // blocked inside the box.
            Timer timer = new Timer();
            timer.Interval = 20;
            timer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().ToList())
                {
                    // This matches the box by its nested type name and reads a private field by
                    // reflection, so both names belong to the Windows Forms build in use; if the
                    // field is absent, GetField returns null and GetValue throws.
                    if (box.GetType().FullName == "System.Windows.Forms.MessageBox+MessageBoxForm")
                    {
                        texts.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                        box.Close();
                    }
                }
            };
            timer.Start();
            Find<Button>(form, name).PerformClick();
            // Disposing the timer here stops any further ticks, since the click has already
            // returned by this point.
            timer.Dispose();
            return texts;
        }

        private static Form1 OpenForm()
        {
            Form1 form = new Form1();
            form.Show();
            // The search must show exactly one box, or the test stops before it gets its form.
            Assert.Equal(new[] { "Search Done!" }, Click(form, "Btn_SearchModule"));
            return form;
        }

        /// <summary>
        /// Takes every frame waiting on port 1 as "ID len: 8 data bytes".
        /// </summary>
        private static List<string> Port1Frames()
        {
            List<string> frames = new List<string>();
            ushort count = 0;
            // The count is read once, and exactly that many frames are taken. X3 turns 0x603 into
            // "603", and BitConverter's "2F-00" becomes "2F 00". All 8 bytes are copied, so bytes
            // past len show as their zero fill.
            Assert.Equal(0u, VxCAN_DotNET.VxCAN_DotNET.VxCAN_RxMsgCount(1, ref count));
            for (int i = 0; i < count; i++)
            {
                uint id = 0;
                byte mode = 0, rtr = 0, len = 0;
                byte[] data = new byte[8];
                double stamp = 0;
                Assert.Equal(0u, VxCAN_DotNET.VxCAN_DotNET.VxCAN_Receive(1, ref id, ref mode, ref rtr, ref len, data, ref stamp));
                frames.Add(id.ToString("X3") + " " + len + ": " + BitConverter.ToString(data).Replace('-', ' '));
            }
            return frames;
        }

        private static void SendPreOperation(Form1 form)
        {
            // The boxes this click opens are closed but not checked; callers read the results from
            // port 1 or from the status.
            Find<ComboBox>(form, "comboBox1").SelectedIndex = 2;
            Find<RadioButton>(form, "rd_PreOperation").Checked = true;
            Click(form, "Btn_SendCANMsg");
        }

        [Fact]
        public void GetDLLVersion_ShowsLibraryNameAndVersion()
        {
            using (Form1 form = OpenForm())
            {
                List<string> texts = Click(form, "Btn_GetDLLVersion");
                Assert.Single(texts);
                // The version is copied into a char array, so unused slots stay '\0' and are
                // trimmed off.
                Assert.Equal("VxCAN_DotNET stand-in 1.0", texts[0].TrimEnd('\0'));
            }
        }

        [Fact]
        public void SearchModule_FillsProgressBar()
        {
            using (Form1 form = OpenForm())
            {
                Assert.Equal(100, Find<ProgressBar>(form, "pBar_SearchModule").Value);
            }
        }

        [Fact]
        public void GetModuleList_ShowsBothPortsOnlyAfterASearch()
        {
            using (Form1 form = OpenForm())
            {
                DataGridView grid = Find<DataGridView>(form, "dataGridView1");
                Click(form, "Btn_GetModuleList");
                Assert.Equal(2, grid.Rows.Count);
                for (int i = 0; i < 2; i++)
                {
                    Assert.Equal(new object[] { i, 0x2C01u, 20260001u, 115200u, "StandIn-2CAN", "FW 1.00", (byte)4 },
                        grid.Rows[i].Cells.Cast<DataGridViewCell>().Select(c => c.Value).ToArray());
                }

                // A search begun but not scanned has found nothing
                VxCAN_DotNET.VxCAN_DotNET.VxCAN_SearchCANModule();
                // The new search clears the found flag, so zero ports are reported.
                Click(form, "Btn_GetModuleList");
                Assert.Equal(0, grid.Rows.Count);
            }
        }

        [Fact]
        public void OpenCAN_OpensPortZeroOnce()
        {
            using (Form1 form = OpenForm())
            {
                Assert.Equal(new[] { "Open CAN Port 0 done!!" }, Click(form, "Btn_OpenCAN"));
                // A second open returns the already-open status, and the form shows no box for it.
                Assert.Empty(Click(form, "Btn_OpenCAN"));
            }
        }

        [Fact]
        public void CANStatus_FollowsOpenAndClose()
        {
            using (Form1 form = OpenForm())
            {
                Click(form, "Btn_OpenCAN");
                // 1 means the port is open; chip status 0 means nothing is waiting and nothing was
                // sent.
                Assert.Equal(new[] { "Module Status = 1", "CAN Chip Status = 0" }, Click(form, "Btn_CANStatus"));
                Assert.Empty(Click(form, "Btn_CloseCAN"));
                Assert.Equal(new[] { "Module Status = 0", "CAN Chip Status = 0" }, Click(form, "Btn_CANStatus"));
            }
        }

        [Fact]
        public void ResetCAN_ClearsSentBitOnlyWhileOpen()
        {
            using (Form1 form = OpenForm())
            {
                // Reset needs an open port, so it fails silently here.
                Assert.Empty(Click(form, "Btn_ResetCAN"));
                Click(form, "Btn_OpenCAN");
                SendPreOperation(form);
                // 2 is the sent bit. Bit 0 stays clear because a send fills only port 1's buffer.
                Assert.Equal("CAN Chip Status = 2", Click(form, "Btn_CANStatus")[1]);
                Assert.Equal(new[] { "Reset CAN Port 0 done!" }, Click(form, "Btn_ResetCAN"));
                Assert.Equal(new[] { "Module Status = 1", "CAN Chip Status = 0" }, Click(form, "Btn_CANStatus"));
            }
        }

        [Fact]
        public void SendCANMsg_SendsTheFramesOfEachStateAndProtocol()
        {
            using (Form1 form = OpenForm())
            {
                // Nothing goes out while port 0 is closed
                SendPreOperation(form);
                // A send on a closed port fails the port check, so nothing reaches port 1.
                Assert.Empty(Port1Frames());

                Click(form, "Btn_OpenCAN");
                Click(form, "Btn_SendCANMsg");
                // The combo box and radio choice set by SendPreOperation are still in place.
                Assert.Equal(new[] { "603 8: 2F 00 62 01 37 00 00 00", "603 8: 2F 00 62 02 00 00 00 00" }, Port1Frames());

                Find<RadioButton>(form, "rd_Operation").Checked = true;
                Click(form, "Btn_SendCANMsg");
                // Port1Frames drains the queue, so each check sees only the frames from the latest
                // click.
                Assert.Equal(new[] { "000 2: 01 03 00 00 00 00 00 00" }, Port1Frames());

                Find<RadioButton>(form, "rd_PDO").Checked = true;
                Click(form, "Btn_SendCANMsg");
                Assert.Equal(new[] { "000 2: 01 03 00 00 00 00 00 00", "203 8: FF FF 00 00 00 00 00 00" }, Port1Frames());

                Find<RadioButton>(form, "rd_SDO").Checked = true;
                Click(form, "Btn_SendCANMsg");
                Assert.Equal(new[] { "000 2: 01 03 00 00 00 00 00 00", "603 8: 2F 00 62 01 55 00 00 00", "603 8: 2F 00 62 02 55 00 00 00" }, Port1Frames());

                Find<RadioButton>(form, "rd_Operation").Checked = false;
                Click(form, "Btn_SendCANMsg");
                // With rd_Operation unchecked, the click puts no frame on the bus.
                Assert.Empty(Port1Frames());
            }
        }

        [Fact]
        public void ReceiveCANMsg_ShowsTheFramesWaitingOnPortOne()
        {
            using (Form1 form = OpenForm())
            {
                Click(form, "Btn_OpenCAN");
                SendPreOperation(form);
                DataGridView grid = Find<DataGridView>(form, "dataGridView2");
                Click(form, "Btn_ReceiveCANMsg");
                Assert.Equal(2, grid.Rows.Count);
                string[] data = { "2F, 00, 62, 01, 37, 00, 00, 00", "2F, 00, 62, 02, 00, 00, 00, 00" };
                for (int i = 0; i < 2; i++)
                {
                    Assert.Equal(new object[] { "00000603", "0", "0", "8", data[i] },
                        grid.Rows[i].Cells.Cast<DataGridViewCell>().Take(5).Select(c => c.Value).ToArray());
                    // The time stamp is milliseconds since the module was found, so only a lower
                    // bound can be checked.
                    Assert.True(double.Parse((string)grid["MsgTimeStamps", i].Value) >= 0);
                }

                Click(form, "Btn_ReceiveCANMsg");
                // The second click finds port 1 empty, which clears the rows but keeps the grid's
                // six columns.
                Assert.Equal(6, grid.Columns.Count);
                Assert.Equal(0, grid.Rows.Count);
            }
        }
    }
}
