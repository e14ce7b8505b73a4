// Stand-in for the CAN adapter's .NET library and the adapter behind it, which can't be had here.
// It simulates one adapter module with two CAN ports on one CAN bus, attached to one of a few
// simulated host serial ports. Every call returns a uint status where 0 is success.
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace VxCAN_DotNET
{
    public class VxCAN_DotNET
    {
        // The simulated module and the host serial ports a search scans, in order
        private const uint ModuleNameID = 0x2C01;
        private const uint ModuleSerialID = 20260001;
        private const uint ModuleBaudRate = 115200;
        private const string ModuleName = "StandIn-2CAN";
        private const string ModuleVersion = "FW 1.00";
        private const byte ModuleCOMPort = 4;
        private static readonly byte[] HostCOMPorts = { 1, 3, 4, 7 };
        private const int CANPortCount = 2;
        private const string DLLVersion = "VxCAN_DotNET stand-in 1.0";

        // Nonzero statuses
        private const uint VxCAN_ERR_PORT = 1;          // no scan has found this port
        private const uint VxCAN_ERR_PORT_OPEN = 2;     // the port is already open
        private const uint VxCAN_ERR_PORT_CLOSED = 3;   // the port is not open
        private const uint VxCAN_ERR_BAUDRATE = 4;      // not a standard CAN bit rate
        private const uint VxCAN_ERR_LEN = 5;           // more than 8 data bytes
        private const uint VxCAN_ERR_RX_EMPTY = 6;      // no frame waits

        private static readonly uint[] CANBaudRates = { 10000, 20000, 50000, 125000, 250000, 500000, 800000, 1000000 };

        private class VxCAN_Frame
        {
            public uint id;
            public byte mode;
            public byte rtr;
            public byte len;
            public byte[] data = new byte[8];
            public double timeStamp;
        }

        private static int scannedCOMPorts = 0;
        private static bool moduleFound = false;
        private static readonly Stopwatch sinceFound = new Stopwatch();
        private static readonly bool[] portOpen = new bool[CANPortCount];
        private static readonly bool[] portSent = new bool[CANPortCount];
        private static readonly Queue<VxCAN_Frame>[] rxBuffer = { new Queue<VxCAN_Frame>(), new Queue<VxCAN_Frame>() };

        public static uint VxCAN_DLL_Ver(char[] ver)
        {
            DLLVersion.CopyTo(0, ver, 0, Math.Min(DLLVersion.Length, ver.Length));
            return 0;
        }

        public static uint VxCAN_SearchCANModule()
        {
            // A new scan closes every port, empties the buffers and forgets the last scan
            for (int p = 0; p < CANPortCount; p++)
            {
                portOpen[p] = false;
                portSent[p] = false;
                rxBuffer[p].Clear();
            }
            scannedCOMPorts = 0;
            moduleFound = false;
            return 0;
        }

        public static uint VxCAN_IsSearchCANModuleOK(ref byte percent)
        {
            // Each call scans the next host serial port
            if (scannedCOMPorts < HostCOMPorts.Length)
            {
                if (HostCOMPorts[scannedCOMPorts] == ModuleCOMPort)
                {
                    moduleFound = true;
                    sinceFound.Restart();
                }
                scannedCOMPorts++;
            }
            percent = (byte)(scannedCOMPorts * 100 / HostCOMPorts.Length);
            return 0;
        }

        public static uint VxCAN_TotalCANPort(ref byte totalPort, uint[] nameIDList, uint[] idList, uint[] comPortBaudRate, string[] nameStr, string[] verStr, byte[] localPortIDList)
        {
            totalPort = (byte)(moduleFound ? CANPortCount : 0);
            for (int i = 0; i < totalPort; i++)
            {
                nameIDList[i] = ModuleNameID;
                idList[i] = ModuleSerialID;
                comPortBaudRate[i] = ModuleBaudRate;
                nameStr[i] = ModuleName;
                verStr[i] = ModuleVersion;
                localPortIDList[i] = ModuleCOMPort;
            }
            return 0;
        }

        private static uint VxCAN_CheckPort(byte port, bool mustBeOpen)
        {
            if (!moduleFound || port >= CANPortCount) return VxCAN_ERR_PORT;
            if (mustBeOpen && !portOpen[port]) return VxCAN_ERR_PORT_CLOSED;
            return 0;
        }

        public static uint VxCAN_OpenCAN(byte port, uint baudRate)
        {
            uint sta = VxCAN_CheckPort(port, false);
            if (sta != 0) return sta;
            if (portOpen[port]) return VxCAN_ERR_PORT_OPEN;
            if (Array.IndexOf(CANBaudRates, baudRate) < 0) return VxCAN_ERR_BAUDRATE;
            portOpen[port] = true;
            portSent[port] = false;
            return 0;
        }

        public static uint VxCAN_CloseCAN(byte port)
        {
            uint sta = VxCAN_CheckPort(port, true);
            if (sta != 0) return sta;
            portOpen[port] = false;
            return 0;
        }

        public static uint VxCAN_ResetCAN(byte port)
        {
            // The port stays open with empty buffers and clear chip status bits
            uint sta = VxCAN_CheckPort(port, true);
            if (sta != 0) return sta;
            rxBuffer[port].Clear();
            portSent[port] = false;
            return 0;
        }

        public static uint VxCAN_ClearRxBuffer(byte port)
        {
            uint sta = VxCAN_CheckPort(port, false);
            if (sta == 0) rxBuffer[port].Clear();
            return sta;
        }

        public static uint VxCAN_ClearTxBuffer(byte port)
        {
            // Sent frames go onto the bus at once, so the transmit buffer is always empty
            return VxCAN_CheckPort(port, false);
        }

        public static uint VxCAN_CANStatus(byte port, ref uint moduleStatus, ref uint canChipStatus)
        {
            uint sta = VxCAN_CheckPort(port, false);
            if (sta != 0) return sta;
            moduleStatus = (uint)(portOpen[port] ? 1 : 0);
            // Bit 0: frames wait to be received, bit 1: a frame was sent since open or reset
            canChipStatus = (uint)((rxBuffer[port].Count > 0 ? 1 : 0) | (portSent[port] ? 2 : 0));
            return 0;
        }

        public static uint VxCAN_Send(byte port, uint id, byte mode, byte rtr, byte len, byte[] data)
        {
            uint sta = VxCAN_CheckPort(port, true);
            if (sta != 0) return sta;
            if (len > 8) return VxCAN_ERR_LEN;
            // Every other port on the bus hears the frame, open or not
            for (int p = 0; p < CANPortCount; p++)
            {
                if (p == port) continue;
                VxCAN_Frame frame = new VxCAN_Frame();
                frame.id = id;
                frame.mode = mode;
                frame.rtr = rtr;
                frame.len = len;
                Array.Copy(data, frame.data, len);
                frame.timeStamp = sinceFound.Elapsed.TotalMilliseconds;
                rxBuffer[p].Enqueue(frame);
            }
            portSent[port] = true;
            return 0;
        }

        public static uint VxCAN_RxMsgCount(byte port, ref ushort count)
        {
            uint sta = VxCAN_CheckPort(port, false);
            if (sta != 0) return sta;
            count = (ushort)rxBuffer[port].Count;
            return 0;
        }

        public static uint VxCAN_Receive(byte port, ref uint id, ref byte mode, ref byte rtr, ref byte len, byte[] data, ref double timeStamp)
        {
            uint sta = VxCAN_CheckPort(port, false);
            if (sta != 0) return sta;
            if (rxBuffer[port].Count == 0) return VxCAN_ERR_RX_EMPTY;
            VxCAN_Frame frame = rxBuffer[port].Dequeue();
            id = frame.id;
            mode = frame.mode;
            rtr = frame.rtr;
            len = frame.len;
            Array.Copy(frame.data, data, 8);
            timeStamp = frame.timeStamp;
            return 0;
        }
    }
}
