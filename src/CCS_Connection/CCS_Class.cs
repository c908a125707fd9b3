using System;
using System.Configuration;
using System.IO.Ports;
using System.Threading;

namespace CCS_Connection
{
    // The vision camera's serial link: the camera answers each "1" written to it with the code of the body it sees, one line a code.
    public class CCS_Class
    {
        public SerialPort port;
        public string cameraCode = "";

        public void OpenSerialPort()
        {
            // The port name comes from the CameraPort app setting; the link runs at 9600 baud, 8
            // data bits, no parity, one stop bit. ReadLine gives up after 500 ms, so the reader
            // loop comes round at least that often.
            port = new SerialPort(ConfigurationManager.AppSettings["CameraPort"], 9600, Parity.None, 8, StopBits.One) { ReadTimeout = 500 };
            try
            {
                // A failed open is swallowed. The reader thread still starts and waits, and
                // Form1.Send2Camera opens the port before writing if it is closed.
                port.Open();
            }
            catch { }
            // Mono never raises SerialPort.DataReceived: the camera's lines are read on a thread of their own.
            new Thread(ReadCameraCodes) { IsBackground = true }.Start();
        }

        private void ReadCameraCodes()
        {
            while (true)
            {
                try
                {
                    if (port.IsOpen)
                    {
                        // cameraCode keeps the last line read until the next line replaces it or
                        // Form1.Body_Insert clears it.
                        cameraCode = port.ReadLine().Trim();
                    }
                    else
                    {
                        Thread.Sleep(100);
                    }
                }
                catch (TimeoutException) { }
                catch
                {
                    Thread.Sleep(100);
                }
            }
        }

        public void PortClose()
        {
            port.Close();
        }
    }
}
