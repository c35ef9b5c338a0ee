/*
 * Adapts a serial port to the reader library's serial transport interface so that a SerialReader
 * can talk to the RFID module. The constructor and Open both build a port from the URI returned by
 * GetSerialTransportUri at the fixed baud rate, and they keep its streams only when the port
 * connects. ReceiveBytes first waits up to timeoutMs for data and then fills the caller's buffer,
 * while SendBytes writes and flushes. Failures come back as null from ReceiveBytes or as a
 * ReaderException from SendBytes. Factory is what CreateReader registers, and it produces a
 * SerialReader over a fresh transport.
 */
using DRADERIO.Util.Util;
using Java.IO;
using System;
using System.IO;
using static OnTrack.Droid.Readers.DradeRio.ATDeviceManager;
using static OnTrack.Droid.Readers.DradeRio.ATUtil;
using static TM.SerialReader;

namespace OnTrack.Droid.Readers.DradeRio
{
    public class SerialTransportICT : Java.Lang.Object, TM.ISerialTransport
    {
        private string m_PortName;
        private int m_BaudRate;
        private DRADERIO.Comm.SerialPort m_SerialPort;
        private Stream m_Input;
        private Stream m_Output;

        /// <summary>
        /// A value set here is overwritten by the next Open, and the port is always opened with
        /// ICT_SERIAL_TRANSPORT_BAUDRATE.
        /// </summary>
        public int BaudRate
        {
            get
            {
                return m_BaudRate;
            }
            set
            {
                m_BaudRate = value;
            }
        }

        /// <summary>
        /// Opens the port during construction. If Connect fails, both streams stay null, so
        /// receives return null and sends raise ReaderException.
        /// </summary>
        public SerialTransportICT()
        {
            m_PortName = GetSerialTransportUri();
            m_BaudRate = ATConstants.ICT_SERIAL_TRANSPORT_BAUDRATE;
            m_SerialPort = new DRADERIO.Comm.SerialPort(m_PortName, m_BaudRate);

            if (m_SerialPort.Connect())
            {
                m_Input = m_SerialPort.InputStream;
                m_Output = m_SerialPort.OutputStream;
            }
        }

        void TM.ISerialTransport.Flush()
        {

        }

        void TM.ISerialTransport.Open()
        {
            m_PortName = GetSerialTransportUri();
            m_BaudRate = ATConstants.ICT_SERIAL_TRANSPORT_BAUDRATE;
            m_SerialPort = new DRADERIO.Comm.SerialPort(m_PortName, m_BaudRate);

            if (m_SerialPort.Connect())
            {
                m_Input = m_SerialPort.InputStream;
                m_Output = m_SerialPort.OutputStream;
            }
        }

        /// <summary>
        /// Returns the same message array, filled with length bytes starting at offset, or null on
        /// timeout, I/O error, a closed stream or a missing input stream.
        /// </summary>
        byte[] TM.ISerialTransport.ReceiveBytes(int length, byte[] message, int offset, int timeoutMs)
        {
            int readBytes = 0;
            long timer = 0;
            int totalBytesRead = 0;
            int currentOffset = 0;
            int remainLength = 0;

            timer = Android.OS.SystemClock.ElapsedRealtime();

            try
            {
                // The timeout bounds only the wait for the first available data, which is polled
                // every 10 ms; the read loop below has no deadline of its own.
                while (m_Input != null && !m_Input.IsDataAvailable())
                {
                    int elapsedTime = (int)(Android.OS.SystemClock.ElapsedRealtime() - timer);

                    string debugMesage = string.Format("Error. ReceiveBytes(%d, %d, %d) - Failed timeout", length, offset, timeoutMs);

                    if (elapsedTime > timeoutMs)
                    {
                        return null;
                    }
                    DRADERIO.Util.Util.SysUtil.Sleep(10);
                }
            }
            catch (Java.IO.IOException e)
            {
                e.PrintStackTrace();

                string debugMesage = string.Format("ERROR. receiveBytes(%d, [%s], %d, %d) - Failed to wait receive",
                        length, HexUtil.Dump(message, offset, length), offset, timeoutMs);

                return null;
            }

            try
            {
                totalBytesRead = 0;
                currentOffset = offset;
                remainLength = length;

                // Loops until exactly length bytes have arrived, advancing the offset on each
                // pass. For example, length 10 at offset 4 with reads of 6 and then 4 bytes fills
                // indices 4 to 13 and returns. A read of zero or fewer bytes ends the receive with
                // null.
                while (totalBytesRead < length)
                {
                    if (m_Input != null)
                    {
                        readBytes = m_Input.Read(message, currentOffset, remainLength);

                        if (readBytes <= 0)
                        {
                            return null;
                        }

                        currentOffset += readBytes;
                        remainLength -= readBytes;
                        totalBytesRead += readBytes;
                    }
                    else
                    {
                        return null;
                    }
                }
            }
            catch (Exception e)
            {
                string debugMesage = string.Format("ERROR. ReceiveBytes(%d, [%s], %d, %d) - Fialed to receive bytes", 
                    length, HexUtil.Dump(message, offset, length), offset, timeoutMs);
                return null;
            }

            if (readBytes < 0)
            {
                string debugMesage = string.Format("ERROR. ReceiveBytes(%d, [%s], %d, %d) - Failed to invalid receive data",
                        length, HexUtil.Dump(message, offset, length), offset, timeoutMs);
            }

            return message;
        }

        void TM.ISerialTransport.SendBytes(int length, byte[] message, int offset, int timeoutMs)
        {
            // Write and Flush failures, including a missing output stream, are rethrown as
            // ReaderException carrying the original message.
            try
            {
                m_Output.Write(message, offset, length);
                m_Output.Flush();
            }
            catch (Exception e)
            {
                string debugMessage = string.Format("ERROR. SendBytes(%d, %d, %d) - Failed to send data", length, offset, timeoutMs);
                throw new TM.ReaderException(e.Message);
            }
        }

        void TM.ISerialTransport.Shutdown()
        {
            // Disconnects and forgets the port and streams; a later Open builds a new port.
            if (m_SerialPort != null)
            {
                m_SerialPort.Disconnect();
                m_SerialPort = null;
            }

            m_Input = null;
            m_Output = null;
        }

        /// <summary>
        /// CreateReader registers this factory with Reader.SetSerialTransport. Each CreateReader
        /// call here constructs a new transport, which opens the port immediately.
        /// </summary>
        public class Factory : Java.Lang.Object, TM.IReaderFactory
        {
            TM.Reader TM.IReaderFactory.CreateReader(string uri)
            {
                return new TM.SerialReader(new SerialTransportICT());
            }
        }
    }
}
