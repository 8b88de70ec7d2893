/*
 * Runs one serial port as a request/reply master for the framings chosen by
 * Header.STD.Comm.Protocol. These are a "%"-framed one ending in CR, a ":"-framed one ending in CR
 * LF, a binary one whose request is built as hex text and sent as bytes, and an STX/ETX framing
 * used for every other case. Settings, the status bits in Header.ComStat and Header.BuffStat, and
 * the send and receive buffers all live in static members of Header, so every instance shares
 * them. Callers set the port properties, whose setters validate each value and record a failure as
 * a ComStat bit, then call PortOpen, which refuses to open while any such bit is set and sets B10
 * on success. RWcomm then builds a frame with Mkcomm and sends it through Sendcomm, which polls
 * the port until a complete, checksum-checked reply arrives or the timeout passes. GetNData and
 * isDataNum then read register words out of the stored reply.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using SolveVik.My;

namespace SolveVik
{
public class STDComm
{
  /// <summary>
  /// The serial port every method here reads and writes; it is created once in the constructor and
  /// reconfigured by PortOpen.
  /// </summary>
  [AccessedThroughProperty("mcomm")]
  private SerialPort _mcomm;
  
  /// <summary>
  /// Backing delegate for OnComm, updated only through the lock-free add/remove accessors below.
  /// </summary>
  private STDComm.OnCommEventHandler OnCommEvent;
  
  /// <summary>
  /// Backing delegate for ComEvent; PortOpen invokes it to report configuration and open errors
  /// when ComMsgCheck is on.
  /// </summary>
  private STDComm.ComEventEventHandler ComEventEvent;
  
  /// <summary>
  /// Wraps _mcomm; the setter is synchronized on the instance, while the getter takes no lock.
  /// </summary>
  private SerialPort mcomm
  {
    [DebuggerNonUserCode]
    get
    {
      return this._mcomm;
    }
    
    [MethodImpl(MethodImplOptions.Synchronized)]
    [DebuggerNonUserCode]
    set
    {
      this._mcomm = value;
    }
  }
  
  public event STDComm.OnCommEventHandler OnComm
  {
    [MethodImpl(MethodImplOptions.Synchronized)]
    [DebuggerNonUserCode]
    add
    {
      // Compare-and-swap loop: it builds the combined delegate from a snapshot and stores it only
      // if the field still holds that snapshot, otherwise it retries with the value another thread
      // stored.
      STDComm.OnCommEventHandler onCommEventHandler = this.OnCommEvent;
      STDComm.OnCommEventHandler previous;
      do
      {
        previous = onCommEventHandler;
        STDComm.OnCommEventHandler updated = (STDComm.OnCommEventHandler)Delegate.Combine(previous, value);
        onCommEventHandler = Interlocked.CompareExchange<STDComm.OnCommEventHandler>(ref this.OnCommEvent, updated, previous);
      }
      while (onCommEventHandler != previous);
    }
    [MethodImpl(MethodImplOptions.Synchronized)]
    [DebuggerNonUserCode]
    remove
    {
      // Same compare-and-swap retry as in add, using Delegate.Remove so a concurrent add or remove
      // is not lost.
      STDComm.OnCommEventHandler onCommEventHandler = this.OnCommEvent;
      STDComm.OnCommEventHandler previous;
      do
      {
        previous = onCommEventHandler;
        STDComm.OnCommEventHandler updated = (STDComm.OnCommEventHandler)Delegate.Remove(previous, value);
        onCommEventHandler = Interlocked.CompareExchange<STDComm.OnCommEventHandler>(ref this.OnCommEvent, updated, previous);
      }
      while (onCommEventHandler != previous);
    }
  }
  
  public event STDComm.ComEventEventHandler ComEvent
  {
    [MethodImpl(MethodImplOptions.Synchronized)]
    [DebuggerNonUserCode]
    add
    {
      // Lock-free add, identical in shape to OnComm's: retry until CompareExchange confirms that
      // no other thread changed the field in between.
      STDComm.ComEventEventHandler comEventEventHandler = this.ComEventEvent;
      STDComm.ComEventEventHandler previous;
      do
      {
        previous = comEventEventHandler;
        STDComm.ComEventEventHandler updated = (STDComm.ComEventEventHandler)Delegate.Combine(previous, value);
        comEventEventHandler = Interlocked.CompareExchange<STDComm.ComEventEventHandler>(ref this.ComEventEvent, updated, previous);
      }
      while (comEventEventHandler != previous);
    }
    [MethodImpl(MethodImplOptions.Synchronized)]
    [DebuggerNonUserCode]
    remove
    {
      // Lock-free remove with the same retry loop; removing a handler that was never added leaves
      // the list unchanged.
      STDComm.ComEventEventHandler comEventEventHandler = this.ComEventEvent;
      STDComm.ComEventEventHandler previous;
      do
      {
        previous = comEventEventHandler;
        STDComm.ComEventEventHandler updated = (STDComm.ComEventEventHandler)Delegate.Remove(previous, value);
        comEventEventHandler = Interlocked.CompareExchange<STDComm.ComEventEventHandler>(ref this.ComEventEvent, updated, previous);
      }
      while (comEventEventHandler != previous);
    }
  }
  
  /// <summary>
  /// Last reply accepted by RWcomm. For the binary protocol it holds two hex digits per received
  /// byte, otherwise the received text itself; it can also be null or "\x1B" after a failed
  /// exchange.
  /// </summary>
  public string OutputBuffer
  {
    get
    {
      return Header.STD.SendDT.OutBuffer;
    }
  }
  
  /// <summary>
  /// Raw receive accumulator filled while a reply comes in; Sendcomm empties it before every write,
  /// so it only shows the latest exchange.
  /// </summary>
  public string ReciBuffer
  {
    get
    {
      return Header.STD.SendDT.rxbff;
    }
  }
  
  /// <summary>
  /// The last request frame Mkcomm built, before any hex-to-byte conversion.
  /// </summary>
  public string InputBuffer
  {
    get
    {
      return Header.STD.SendDT.InBuffer;
    }
  }
  
  /// <summary>
  /// Stored only; it reaches the port as WriteBufferSize the next time PortOpen runs.
  /// </summary>
  public int OutputBufSize
  {
    get
    {
      return Header.STD.Comm.OutputBufSize;
    }
    set
    {
      Header.STD.Comm.OutputBufSize = value;
    }
  }
  
  /// <summary>
  /// Stored only; it reaches the port as ReadBufferSize the next time PortOpen runs.
  /// </summary>
  public int InputBufSize
  {
    get
    {
      return Header.STD.Comm.InputBufSize;
    }
    set
    {
      Header.STD.Comm.InputBufSize = value;
    }
  }
  
  public string Port
  {
    get
    {
      return Header.STD.Comm.Port;
    }
    set
    {
      Header.STD.Comm.Port = value;
      // A valid port clears bit 8 (B3) and an invalid one sets it. PortOpen
      // reads these bits. The setters below use bits 16 to 256 the same way.
      if (this.FncPortCheck())
        Header.ComStat = (short) (Header.ComStat & ~Header.B3);
      else
        Header.ComStat = (short) (Header.ComStat | Header.B3);
    }
  }
  
  /// <summary>
  /// Besides setting B4, FncBaudCheck also sets Header.STD.SendDT.chrlen, the millisecond delay
  /// used in the binary protocol timing, so the baud rate should be set through this property
  /// before using that protocol.
  /// </summary>
  public string BaudRate
  {
    get
    {
      return Header.STD.Comm.Speed;
    }
    set
    {
      Header.STD.Comm.Speed = value;
      if (this.FncBaudCheck())
        Header.ComStat = (short) (Header.ComStat & ~Header.B4);
      else
        Header.ComStat = (short) (Header.ComStat | Header.B4);
    }
  }
  
  /// <summary>
  /// An invalid value sets B5, which stays set and blocks PortOpen until a valid value is assigned.
  /// </summary>
  public Parity Parity
  {
    get
    {
      return Header.STD.Comm.Parity;
    }
    set
    {
      Header.STD.Comm.Parity = value;
      if (this.FncParityCheck())
        Header.ComStat = (short) (Header.ComStat & ~Header.B5);
      else
        Header.ComStat = (short) (Header.ComStat | Header.B5);
    }
  }
  
  /// <summary>
  /// Only the strings "7" and "8" pass; anything else sets B6.
  /// </summary>
  public string DataBit
  {
    get
    {
      return Header.STD.Comm.Databit;
    }
    set
    {
      Header.STD.Comm.Databit = value;
      if (this.FncDataBitCheck())
        Header.ComStat = (short) (Header.ComStat & ~Header.B6);
      else
        Header.ComStat = (short) (Header.ComStat | Header.B6);
    }
  }
  
  /// <summary>
  /// Only One and Two pass; None and OnePointFive set B7.
  /// </summary>
  public StopBits StopBit
  {
    get
    {
      return Header.STD.Comm.Stopbit;
    }
    set
    {
      Header.STD.Comm.Stopbit = value;
      if (this.FncStopBitCheck())
        Header.ComStat = (short) (Header.ComStat & ~Header.B7);
      else
        Header.ComStat = (short) (Header.ComStat | Header.B7);
    }
  }
  
  /// <summary>
  /// Any defined Handshake member passes, so B8 is set only for an out-of-range cast value.
  /// </summary>
  public Handshake Flow
  {
    get
    {
      return Header.STD.Comm.Handshake;
    }
    set
    {
      Header.STD.Comm.Handshake = value;
      if (this.FncFlowCheck())
        Header.ComStat = (short) (Header.ComStat & ~Header.B8);
      else
        Header.ComStat = (short) (Header.ComStat | Header.B8);
    }
  }
  
  /// <summary>
  /// In milliseconds. Sendcomm uses it as the write timeout, the wait for the first reply byte and
  /// the bound on the whole reply; PortClose uses it as the drain limit.
  /// </summary>
  public int TimeOut
  {
    get
    {
      return Header.STD.Comm.TimeOut;
    }
    set
    {
      Header.STD.Comm.TimeOut = value;
    }
  }
  
  /// <summary>
  /// Stored only; PortOpen copies it to ReceivedBytesThreshold.
  /// </summary>
  public int RThreshold
  {
    get
    {
      return Header.STD.Comm.RThreshold;
    }
    set
    {
      Header.STD.Comm.RThreshold = value;
    }
  }
  
  /// <summary>
  /// Sends one request and returns the accepted reply, or null. The port must have been opened by
  /// PortOpen, which is what sets B10; otherwise nothing is sent. Retry is the total number of
  /// attempts, so a value of 0 or less sends nothing and returns null. An exception at any step
  /// also returns null.
  /// </summary>
  public string RWcomm(string StrAddr, string StrSubAddr, string StrCmdType, string StrItem, string StrData, int Retry, string StrDatanum = "", string StrBytenum = "")
  {
    ComEventArgs e = new ComEventArgs();
    string reply = null;
    try
    {
      if ((Header.ComStat & Header.B10) == 0)
      {
        e.ErrMsg = My.Resources.Resources.msg009;
        e.ErrCode = 9;
        reply = null;
      }
      else
      {
        // Request fields go into shared Header state because Mkcomm reads them from there rather
        // than from parameters.
        Header.STD.SendDT.strAdr = StrAddr;
        Header.STD.SendDT.strSub = StrSubAddr;
        Header.STD.SendDT.strCommand = StrCmdType;
        Header.STD.SendDT.strKoumoku = StrItem;
        Header.STD.SendDT.strData = StrData;
        Header.STD.SendDT.Retry = Retry;
        Header.STD.SendDT.strDatanum = StrDatanum;
        Header.STD.SendDT.strBytenum = StrBytenum;
        while (Retry > 0)
        {
          // The frame is rebuilt on every attempt, and InputBuffer is overwritten with it each
          // time.
          Header.STD.SendDT.InBuffer = this.Mkcomm();
          reply = this.Sendcomm(Header.STD.SendDT.InBuffer);
          // For the binary protocol, each received character holds one byte, and it is turned into
          // two hex digits. For example, byte 0x0A becomes "0A" through Right("00" + "A", 2), so
          // OutputBuffer and GetNData work on hex text.
          if (Header.STD.Comm.Protocol == Header.PRC._RTU)
          {
            string hexReply = null;
            if (reply != null)
            {
              int lastIndex = checked (reply.Length - 1);
              int index = 0;
              while (index <= lastIndex)
              {
                hexReply = Conversions.ToString(hexReply + Strings.Right("00" + Conversion.Hex(Strings.AscW(reply.Substring(index, 1))), 2));
                index = checked (index + 1);
              }
            }
            Header.STD.SendDT.OutBuffer = hexReply;
          }
          else
            Header.STD.SendDT.OutBuffer = reply;
          // A null or empty reply (no answer or timeout) or "\x1B" (checksum mismatch from
          // Sendcomm) uses up one attempt; any other reply ends the loop. After the last failed
          // attempt the method returns that failing value.
          if (!string.IsNullOrEmpty(reply) && Operators.CompareString(reply, "\x1B", false) != 0)
            break;
          checked { --Retry; }
        }
      }
    }
    catch (Exception ex)
    {
      ProjectData.SetProjectError(ex);
      reply = null;
      ProjectData.ClearProjectError();
    }
    return reply;
  }
  
  /// <summary>
  /// Builds the request frame from the fields RWcomm stored in Header.STD.SendDT. The protocol and
  /// command code pick the fields and the framing. For example, an ASCII "03" request with address
  /// "01", item "0000" and count "0002" becomes ":010300000002" plus the checksum and CR LF. Any
  /// pair not listed, including "%"-protocol commands other than RD and WD, falls through to the
  /// STX/ETX frame.
  /// </summary>
  private string Mkcomm()
  {
    if (Header.STD.Comm.Protocol == Header.PRC._MEW && (Operators.CompareString(Header.STD.SendDT.strCommand, "RD", false) == 0 || Operators.CompareString(Header.STD.SendDT.strCommand, "WD", false) == 0))
    {
      // The checksum is computed over the text including the leading "%", which matches how
      // Sendcomm checks "%" replies.
      string str = "%" + Header.STD.SendDT.strAdr + "#" + Header.STD.SendDT.strCommand + "D" + Header.STD.SendDT.strKoumoku + Header.STD.SendDT.strData;
      return str + Header.Mkchecksum2(str) + "\r";
    }
    else if (Header.STD.Comm.Protocol == Header.PRC._ASCII && Operators.CompareString(Header.STD.SendDT.strCommand, "03", false) == 0)
    {
      string str = Header.STD.SendDT.strAdr + Header.STD.SendDT.strCommand + Header.STD.SendDT.strKoumoku + Header.STD.SendDT.strDatanum;
      // Here the checksum covers only the text after ":", the same range Sendcomm checks in ":"
      // replies.
      return ":" + str + Header.Mkchecksum3(str) + "\r\n";
    }
    else if (Header.STD.Comm.Protocol == Header.PRC._ASCII && Operators.CompareString(Header.STD.SendDT.strCommand, "04", false) == 0)
    {
      string str = Header.STD.SendDT.strAdr + Header.STD.SendDT.strCommand + Header.STD.SendDT.strKoumoku + Header.STD.SendDT.strDatanum;
      return ":" + str + Header.Mkchecksum3(str) + "\r\n";
    }
    else if (Header.STD.Comm.Protocol == Header.PRC._ASCII && Operators.CompareString(Header.STD.SendDT.strCommand, "06", false) == 0)
    {
      string str = Header.STD.SendDT.strAdr + Header.STD.SendDT.strCommand + Header.STD.SendDT.strKoumoku + Header.STD.SendDT.strData;
      return ":" + str + Header.Mkchecksum3(str) + "\r\n";
    }
    else if (Header.STD.Comm.Protocol == Header.PRC._ASCII && Operators.CompareString(Header.STD.SendDT.strCommand, "10", false) == 0)
    {
      // Multi-write requests carry both counts before the data; functions 06, 08 and 2B send
      // strData directly after the address or item fields.
      string str = Header.STD.SendDT.strAdr + Header.STD.SendDT.strCommand + Header.STD.SendDT.strKoumoku + Header.STD.SendDT.strDatanum + Header.STD.SendDT.strBytenum + Header.STD.SendDT.strData;
      return ":" + str + Header.Mkchecksum3(str) + "\r\n";
    }
    else if (Header.STD.Comm.Protocol == Header.PRC._ASCII && Operators.CompareString(Header.STD.SendDT.strCommand, "08", false) == 0)
    {
      string str = Header.STD.SendDT.strAdr + Header.STD.SendDT.strCommand + Header.STD.SendDT.strKoumoku + Header.STD.SendDT.strData;
      return ":" + str + Header.Mkchecksum3(str) + "\r\n";
    }
    else if (Header.STD.Comm.Protocol == Header.PRC._ASCII && Operators.CompareString(Header.STD.SendDT.strCommand, "2B", false) == 0)
    {
      string str = Header.STD.SendDT.strAdr + Header.STD.SendDT.strCommand + Header.STD.SendDT.strData;
      return ":" + str + Header.Mkchecksum3(str) + "\r\n";
    }
    else if (Header.STD.Comm.Protocol == Header.PRC._RTU && Operators.CompareString(Header.STD.SendDT.strCommand, "03", false) == 0)
    {
      string str = Header.STD.SendDT.strAdr + Header.STD.SendDT.strCommand + Header.STD.SendDT.strKoumoku + Header.STD.SendDT.strDatanum;
      // The result stays hex text; Sendcomm turns each pair of digits into one byte before
      // writing.
      return str + Header.Mkchecksum4(str);
    }
    else if (Header.STD.Comm.Protocol == Header.PRC._RTU && Operators.CompareString(Header.STD.SendDT.strCommand, "04", false) == 0)
    {
      string str = Header.STD.SendDT.strAdr + Header.STD.SendDT.strCommand + Header.STD.SendDT.strKoumoku + Header.STD.SendDT.strDatanum;
      return str + Header.Mkchecksum4(str);
    }
    else if (Header.STD.Comm.Protocol == Header.PRC._RTU && Operators.CompareString(Header.STD.SendDT.strCommand, "06", false) == 0)
    {
      string str = Header.STD.SendDT.strAdr + Header.STD.SendDT.strCommand + Header.STD.SendDT.strKoumoku + Header.STD.SendDT.strData;
      return str + Header.Mkchecksum4(str);
    }
    else if (Header.STD.Comm.Protocol == Header.PRC._RTU && Operators.CompareString(Header.STD.SendDT.strCommand, "10", false) == 0)
    {
      string str = Header.STD.SendDT.strAdr + Header.STD.SendDT.strCommand + Header.STD.SendDT.strKoumoku + Header.STD.SendDT.strDatanum + Header.STD.SendDT.strBytenum + Header.STD.SendDT.strData;
      return str + Header.Mkchecksum4(str);
    }
    else if (Header.STD.Comm.Protocol == Header.PRC._RTU && Operators.CompareString(Header.STD.SendDT.strCommand, "08", false) == 0)
    {
      string str = Header.STD.SendDT.strAdr + Header.STD.SendDT.strCommand + Header.STD.SendDT.strKoumoku + Header.STD.SendDT.strData;
      return str + Header.Mkchecksum4(str);
    }
    else if (Header.STD.Comm.Protocol == Header.PRC._RTU && Operators.CompareString(Header.STD.SendDT.strCommand, "2B", false) == 0)
    {
      string str = Header.STD.SendDT.strAdr + Header.STD.SendDT.strCommand + Header.STD.SendDT.strData;
      return str + Header.Mkchecksum4(str);
    }
    else if (Header.STD.Comm.Protocol == Header.PRC._TALVILIO && Operators.CompareString(Header.STD.SendDT.strCommand, "$", false) == 0)
    {
      string str = Header.STD.SendDT.strAdr + Header.STD.SendDT.strSub + Header.STD.SendDT.strCommand + Header.STD.SendDT.strKoumoku + Header.STD.SendDT.strDatanum;
      // The "$" command sends strDatanum where the other STX/ETX commands send strData; in both
      // cases the checksum covers the body between STX and ETX.
      return "\x0002" + str + Header.Mkchecksum(str) + "\x0003";
    }
    else
    {
      string str = Header.STD.SendDT.strAdr + Header.STD.SendDT.strSub + Header.STD.SendDT.strCommand + Header.STD.SendDT.strKoumoku + Header.STD.SendDT.strData;
      return "\x0002" + str + Header.Mkchecksum(str) + "\x0003";
    }
  }
  
  /// <summary>
  /// Writes one frame and collects its reply by polling the port. It returns the reply when its
  /// checksum matches, "\x1B" when the checksum differs, and null on timeout, an incomplete frame
  /// or any exception. Each wait loop calls Application.DoEvents unless B2 (EventsCheck) is set, so
  /// with B2 clear the UI keeps handling messages during the exchange.
  /// </summary>
  private string Sendcomm(string strData)
  {
    try
    {
      string reply = null;
      Stopwatch waitTimer = Stopwatch.StartNew();
      Stopwatch silenceTimer = Stopwatch.StartNew();
      waitTimer.Start();
      // Waits Sendwait milliseconds (0 to 300) before every send, measured from the start of this
      // call.
      do
      {
        if ((Header.ComStat & Header.B2) == 0)
          Application.DoEvents();
      }
      while (waitTimer.ElapsedMilliseconds <= Header.STD.Comm.Sendwait);
      waitTimer.Reset();
      byte[] sendBytes;
      if (Header.STD.Comm.Protocol == Header.PRC._RTU)
      {
        waitTimer.Start();
        // Hex text to bytes, two digits per byte: a 16-character frame gives lastIndex 7 and 8
        // bytes. An odd length loses its last digit, since for 15 characters Math.Round(6.5)
        // rounds to even and gives 7 bytes.
        int lastIndex = checked ((int) Math.Round((double) strData.Length / 2.0 - 1.0));
        byte[] rtuBytes = new byte[checked (lastIndex + 1)];
        int index = 0;
        while (index <= lastIndex)
        {
          rtuBytes[index] = checked ((byte) Math.Round(Conversion.Val("&H" + strData.Substring(index * 2, 2))));
          index = checked (index + 1);
        }
        sendBytes = (byte[]) rtuBytes.Clone();
        // After the Sendwait pause, the binary protocol adds a further chrlen milliseconds of idle
        // time before writing.
        do
        {
          if ((Header.ComStat & Header.B2) == 0)
            Application.DoEvents();
        }
        while (waitTimer.ElapsedMilliseconds <= Header.STD.SendDT.chrlen);
        waitTimer.Reset();
      }
      else
        sendBytes = Header.encSjis.GetBytes(strData);
      // Clearing bits 0 and 1 marks that no frame has started and none has ended; both bits must
      // be set again before the reply is accepted.
      Header.BuffStat = (short) (Header.BuffStat & -4);
      Header.STD.SendDT.rxbff = "";
      Header.STD.SendDT.rxpo = 0;
      // Discarding both buffers just before the write drops stale bytes, so a late reply to an
      // earlier request is not taken as this one's.
      this.mcomm.DiscardInBuffer();
      this.mcomm.DiscardOutBuffer();
      this.mcomm.WriteTimeout = Header.STD.Comm.TimeOut;
      this.mcomm.Write(sendBytes, 0, checked (sendBytes.GetUpperBound(0) + 1));
      waitTimer.Start();
      // waitTimer keeps running from the write onward and also bounds the whole reply.
      do
      {
        if ((Header.ComStat & Header.B2) == 0)
          Application.DoEvents();
      }
      while (this.mcomm.BytesToRead == 0 && waitTimer.ElapsedMilliseconds <= Header.STD.Comm.TimeOut);
      silenceTimer.Start();
      while (true)
      {
        try
        {
          if ((Header.ComStat & Header.B2) == 0)
            Application.DoEvents();
          // The 5 ms sleep lets more of the chunk arrive before BytesToRead is sampled, so fewer
          // and larger pieces are read.
          if (this.mcomm.BytesToRead != 0)
          {
            Thread.Sleep(5);
            // silenceTimer measures silence since the last chunk and is restarted after each one.
            silenceTimer.Reset();
            int count = this.mcomm.BytesToRead;
            byte[] buffer = new byte[checked (count - 1 + 1)];
            this.mcomm.Read(buffer, 0, count);
            byte[] bytes = Encoding.Convert(Header.encSjis, Header.encUni, buffer);
            string s = null;
            // Binary bytes are kept as one character per byte value, so rxpo counts bytes; the
            // text protocols decode the bytes through the Header encodings instead.
            if (Header.STD.Comm.Protocol == Header.PRC._RTU)
            {
              int upperBound = buffer.GetUpperBound(0);
              int index = 0;
              while (index <= upperBound)
              {
                s = Conversions.ToString(s + Conversions.ToString(Strings.ChrW(buffer[index])));
                index = checked (index + 1);
              }
            }
            else
              s = Header.encUni.GetString(bytes);
            // Until a start character is seen, chunks are dropped rather than appended. "%" and
            // ":" frames must begin with that character, binary frames start with the first chunk,
            // and STX/ETX replies must begin with ACK (0x06) or NAK (0x15).
            if ((Header.BuffStat & Header.B0) == 0)
            {
              switch (Header.STD.Comm.Protocol)
              {
                case Header.PRC._MEW:
                  if (Operators.CompareString(s.Substring(0, 1), "%", false) == 0)
                  {
                    Header.BuffStat = (short) (Header.BuffStat | Header.B0);
                    Header.STD.SendDT.rxbff = "";
                    Header.STD.SendDT.rxbff = s;
                    Header.STD.SendDT.rxpo = s.Length;
                    break;
                  }
                  break;
                case Header.PRC._ASCII:
                  if (Operators.CompareString(s.Substring(0, 1), ":", false) == 0)
                  {
                    Header.BuffStat = (short) (Header.BuffStat | Header.B0);
                    Header.STD.SendDT.rxbff = "";
                    Header.STD.SendDT.rxbff = s;
                    Header.STD.SendDT.rxpo = s.Length;
                    break;
                  }
                  break;
                case Header.PRC._RTU:
                  Header.BuffStat = (short) (Header.BuffStat | Header.B0);
                  Header.STD.SendDT.rxbff = "";
                  Header.STD.SendDT.rxbff = s;
                  Header.STD.SendDT.rxpo = s.Length;
                  break;
                default:
                  // InStr is 1-based, so a start of 0 means not found and 1 means already first.
                  // With "ab\x0006...", ACK is at 3 and Mid drops the two leading characters.
                  int start = Strings.InStr(s, "\x0006", CompareMethod.Binary);
                  if (start <= 1)
                    start = Strings.InStr(s, "\x0015", CompareMethod.Binary);
                  if (start > 1)
                    s = Strings.Mid(s, start);
                  if (Operators.CompareString(s.Substring(0, 1), "\x0006", false) == 0 || Operators.CompareString(s.Substring(0, 1), "\x0015", false) == 0)
                  {
                    Header.BuffStat = (short) (Header.BuffStat | Header.B0);
                    Header.STD.SendDT.rxbff = "";
                    Header.STD.SendDT.rxbff = s;
                    Header.STD.SendDT.rxpo = s.Length;
                    break;
                  }
                  break;
              }
            }
            else
            {
              Header.STD.SendDT.rxbff = Header.STD.SendDT.rxbff + s;
              Header.STD.SendDT.rxpo = checked (Header.STD.SendDT.rxpo + s.Length);
            }
            bool ended;
            // End-of-frame test after every chunk: CR for "%", CR LF for ":", a length computed
            // from the header for binary (RTUDelchk), and ETX otherwise. Every case requires that
            // a frame has started.
            switch (Header.STD.Comm.Protocol)
            {
              case Header.PRC._MEW:
                ended = (Header.BuffStat & Header.B0) != 0 && Operators.CompareString(Strings.Right(Header.STD.SendDT.rxbff, 1), "\r", false) == 0;
                break;
              case Header.PRC._ASCII:
                ended = (Header.BuffStat & Header.B0) != 0 && Operators.CompareString(Strings.Right(Header.STD.SendDT.rxbff, 2), "\r\n", false) == 0;
                break;
              case Header.PRC._RTU:
                ended = (Header.BuffStat & Header.B0) != 0 && this.RTUDelchk();
                break;
              default:
                ended = (Header.BuffStat & Header.B0) != 0 && Operators.CompareString(Strings.Right(Header.STD.SendDT.rxbff, 1), "\x0003", false) == 0;
                break;
            }
            if (ended)
            {
              Header.BuffStat = (short) (Header.BuffStat | Header.B1);
              break;
            }
            silenceTimer.Start();
          }
          // Binary replies whose length RTUDelchk cannot compute end on silence instead. At 9600
          // baud chrlen is 4, so a gap longer than 3.5 * 4 + 10 = 24 ms since the last chunk
          // closes the frame.
          if (Header.STD.Comm.Protocol == Header.PRC._RTU & Header.Nochecklen && silenceTimer.ElapsedMilliseconds > 3.5 * Header.STD.SendDT.chrlen + 10.0)
          {
            Header.BuffStat = (short) (Header.BuffStat | Header.B1);
            break;
          }
        }
        catch (Exception ex)
        {
          ProjectData.SetProjectError(ex);
          reply = null;
          ProjectData.ClearProjectError();
          return reply;
        }
        if ((Header.BuffStat & Header.B1) != 0)
          break;
        // The overall limit counts from the write, so a reply still arriving when TimeOut passes
        // is discarded as null.
        if (waitTimer.ElapsedMilliseconds > Header.STD.Comm.TimeOut)
          return null;
      }
      waitTimer.Reset();
      // Both the start bit and the end bit must be set.
      if ((Header.BuffStat & 3) != 3)
        return null;
      if (Operators.CompareString(Header.STD.SendDT.rxbff, "", false) == 0)
        return null;
      switch (Header.STD.Comm.Protocol)
      {
        case Header.PRC._MEW:
          // Layout is "%" ... checksum(2) CR. For example, with rxpo 10, Mid at position 8 reads
          // characters 8 and 9. As in the request, the checksum covers characters 1 to rxpo-3,
          // "%" included.
          if (Operators.CompareString(Strings.Mid(Header.STD.SendDT.rxbff, checked (Header.STD.SendDT.rxpo - 2), 2), Header.Mkchecksum2(Header.STD.SendDT.rxbff.Substring(0, checked (Header.STD.SendDT.rxpo - 3))), false) == 0)
            reply = Header.STD.SendDT.rxbff;
          else
            reply = "\x001B";
          break;
        case Header.PRC._ASCII:
          // Layout is ":" body checksum(2) CR LF. With rxpo 17, Mid at 14 reads characters 14 and
          // 15, and Substring(1, 12) is the body without ":", the same range Mkcomm checksums.
          if (Operators.CompareString(Strings.Mid(Header.STD.SendDT.rxbff, checked (Header.STD.SendDT.rxpo - 3), 2), Header.Mkchecksum3(Header.STD.SendDT.rxbff.Substring(1, checked (Header.STD.SendDT.rxpo - 5))), false) == 0)
            reply = Header.STD.SendDT.rxbff;
          else
            reply = "\x001B";
          break;
        case Header.PRC._RTU:
          // rxbff holds raw byte characters here, so the last two characters are the received
          // check bytes. With rxpo 9, Mid at 8 reads characters 8 and 9, and Mkchecksum5 is
          // computed over the first 7.
          if (Operators.CompareString(Strings.Mid(Header.STD.SendDT.rxbff, checked (Header.STD.SendDT.rxpo - 1), 2), Header.Mkchecksum5(Header.STD.SendDT.rxbff.Substring(0, checked (Header.STD.SendDT.rxpo - 2))), false) == 0)
            reply = Header.STD.SendDT.rxbff;
          else
            reply = "\x001B";
          break;
        default:
          // The layout is ACK or NAK, then body, checksum(2), ETX. With rxpo 12, Mid at 10 reads
          // the checksum, and Substring(1, 8) is the body after the leading ACK or NAK.
          if (Operators.CompareString(Strings.Mid(Header.STD.SendDT.rxbff, checked (Header.STD.SendDT.rxpo - 2), 2), Header.Mkchecksum(Header.STD.SendDT.rxbff.Substring(1, checked (Header.STD.SendDT.rxpo - 4))), false) == 0)
            reply = Header.STD.SendDT.rxbff;
          else
            reply = "\x001B";
          break;
      }
      return reply;
    }
    catch (Exception ex)
    {
      ProjectData.SetProjectError(ex);
      ProjectData.ClearProjectError();
      return null;
    }
  }
  
  /// <summary>
  /// Decodes whatever is buffered and adds it to rxbff using the same start rules as Sendcomm's
  /// receive loop. It does no end-of-frame or checksum test, and it returns early on an empty
  /// chunk.
  /// </summary>
  private void SerialPort1_DataReceived(object sender, SerialDataReceivedEventArgs e)
  {
    int count = this.mcomm.BytesToRead;
    byte[] buffer = new byte[checked (count - 1 + 1)];
    this.mcomm.Read(buffer, 0, count);
    byte[] bytes = Encoding.Convert(Header.encSjis, Header.encUni, buffer);
    string s = null;
    if (Header.STD.Comm.Protocol == Header.PRC._RTU)
    {
      int upperBound = buffer.GetUpperBound(0);
      int index = 0;
      while (index <= upperBound)
      {
        s = Conversions.ToString(s + Conversions.ToString(Strings.ChrW(buffer[index])));
        index = checked (index + 1);
      }
    }
    else
      s = Header.encUni.GetString(bytes);
    if (Information.IsNothing(s))
      return;
    if (Operators.CompareString(s, "", false) == 0)
      return;
    if ((Header.BuffStat & Header.B0) == 0)
    {
      switch (Header.STD.Comm.Protocol)
      {
        case Header.PRC._MEW:
          if (Operators.CompareString(s.Substring(0, 1), "%", false) == 0)
          {
            Header.BuffStat = (short) (Header.BuffStat | Header.B0);
            Header.STD.SendDT.rxbff = "";
            Header.STD.SendDT.rxbff = s;
            Header.STD.SendDT.rxpo = s.Length;
            break;
          }
          break;
        case Header.PRC._ASCII:
          if (Operators.CompareString(s.Substring(0, 1), ":", false) == 0)
          {
            Header.BuffStat = (short) (Header.BuffStat | Header.B0);
            Header.STD.SendDT.rxbff = "";
            Header.STD.SendDT.rxbff = s;
            Header.STD.SendDT.rxpo = s.Length;
            break;
          }
          break;
        case Header.PRC._RTU:
          Header.BuffStat = (short) (Header.BuffStat | Header.B0);
          Header.STD.SendDT.rxbff = "";
          Header.STD.SendDT.rxbff = s;
          Header.STD.SendDT.rxpo = s.Length;
          break;
        default:
          int start = Strings.InStr(s, "\x0006", CompareMethod.Binary);
          if (start <= 1)
            start = Strings.InStr(s, "\x0015", CompareMethod.Binary);
          if (start > 1)
            s = Strings.Mid(s, start);
          if (Operators.CompareString(s.Substring(0, 1), "\x0006", false) == 0 || Operators.CompareString(s.Substring(0, 1), "\x0015", false) == 0)
          {
            Header.BuffStat = (short) (Header.BuffStat | Header.B0);
            Header.STD.SendDT.rxbff = "";
            Header.STD.SendDT.rxbff = s;
            Header.STD.SendDT.rxpo = s.Length;
            break;
          }
          break;
      }
    }
    else
    {
      Header.STD.SendDT.rxbff = Header.STD.SendDT.rxbff + s;
      Header.STD.SendDT.rxpo = checked (Header.STD.SendDT.rxpo + s.Length);
    }
  }
  
  /// <summary>
  /// Decides whether a binary reply is complete from its own header. Returns false while fewer than
  /// 4 bytes are present, because reading the count needs the hex text up to byte 3. The function
  /// code is the second byte, hex characters 2 and 3.
  /// </summary>
  private bool RTUDelchk()
  {
    if (Header.STD.SendDT.rxpo < 4)
      return false;
    string hex = null;
    int lastIndex = checked (Header.STD.SendDT.rxpo - 1);
    int index = 0;
    while (index <= lastIndex)
    {
      hex = Conversions.ToString(hex + Strings.Right("00" + Conversion.Hex(Strings.AscW(Header.STD.SendDT.rxbff.Substring(index, 1))), 2));
      index = checked (index + 1);
    }
    string functionCode = hex.Substring(2, 2);
    if (Operators.CompareString(functionCode, "03", false) == 0 || Operators.CompareString(functionCode, "04", false) == 0)
    {
      int byteCount = checked ((int) Math.Round(Conversion.Val("&H" + hex.Substring(4, 2))));
      // Length is address + functionCode + count + data + CRC(2) = 5 + count. For example, a count of
      // 4 needs 9 bytes.
      if (Header.STD.SendDT.rxpo >= checked (5 + byteCount))
        return true;
      else
        return false;
    }
    else if (Operators.CompareString(functionCode, "06", false) == 0 || Operators.CompareString(functionCode, "10", false) == 0)
    {
      // Echo replies are fixed at 8 bytes: address, functionCode, two 2-byte fields and the CRC.
      if (Header.STD.SendDT.rxpo >= 8)
        return true;
      else
        return false;
    }
    else if (Operators.CompareString(functionCode, "83", false) == 0 || Operators.CompareString(functionCode, "86", false) == 0 || (Operators.CompareString(functionCode, "84", false) == 0 || Operators.CompareString(functionCode, "90", false) == 0) || (Operators.CompareString(functionCode, "88", false) == 0 || Operators.CompareString(functionCode, "AB", false) == 0))
    {
      // Exception replies (functionCode code with bit 0x80 set) are address, functionCode, error code and
      // CRC, which is 5 bytes.
      if (Header.STD.SendDT.rxpo >= 5)
        return true;
      else
        return false;
    }
    else if (Operators.CompareString(functionCode, "2B", false) == 0 || Operators.CompareString(functionCode, "08", false) == 0)
    {
      Header.Nochecklen = true;
      return false;
    }
    else
      return false;
  }
  
  /// <summary>
  /// Defaults are written straight to Header, bypassing the validating setters. This leaves the
  /// ComStat validity bits as they were and does not set chrlen, which only the BaudRate setter
  /// assigns.
  /// </summary>
  public STDComm()
  {
    this.mcomm = new SerialPort();
    Header.STD.Comm.Port = "COM1";
    Header.STD.Comm.Speed = "9600";
    Header.STD.Comm.Databit = "7";
    Header.STD.Comm.Parity = Parity.Even;
    Header.STD.Comm.Stopbit = StopBits.One;
    Header.STD.Comm.Handshake = Handshake.None;
    Header.STD.Comm.InputBufSize = 1024;
    Header.STD.Comm.OutputBufSize = 512;
    Header.STD.Comm.TimeOut = 100;
    Header.STD.Comm.RThreshold = 1;
    // Clearing B2 turns on Application.DoEvents in every wait loop by default.
    Header.ComStat = (short) (Header.ComStat & ~Header.B2);
    this.mcomm.Encoding = Encoding.GetEncoding("Shift_JIS");
  }
  
  public void RecvBufClear()
  {
    this.mcomm.DiscardInBuffer();
  }
  
  public void SendBufClear()
  {
    this.mcomm.DiscardOutBuffer();
  }
  
  /// <summary>
  /// Waits up to TimeOut milliseconds for both port buffers to empty, then closes the port. B10 is
  /// cleared in both branches, so RWcomm refuses to send afterward. Exceptions are swallowed.
  /// </summary>
  public void PortClose()
  {
    try
    {
      if (!this.mcomm.IsOpen)
      {
        Header.ComStat = (short) (Header.ComStat & ~Header.B10);
      }
      else
      {
        if (this.mcomm.BytesToWrite != 0 || this.mcomm.BytesToRead != 0)
        {
          Stopwatch stopwatch = Stopwatch.StartNew();
          stopwatch.Start();
          do
          {
            Application.DoEvents();
          }
          while (checked (this.mcomm.BytesToWrite + this.mcomm.BytesToRead) != 0 && stopwatch.ElapsedMilliseconds <= Header.STD.Comm.TimeOut);
        }
        this.mcomm.Close();
        Header.ComStat = (short) (Header.ComStat & ~Header.B10);
      }
    }
    catch (Exception ex)
    {
      ProjectData.SetProjectError(ex);
      ProjectData.ClearProjectError();
    }
  }
  
  /// <summary>
  /// Returns true only if the port opened. Any open port is closed first. The settings are then
  /// checked in a fixed order: the first set bit among B3 to B8 gives error code 3 to 8, in that
  /// order. B12 decides whether ComEvent is raised; the return value is false either way.
  /// </summary>
  public bool PortOpen()
  {
    bool opened = false;
    ComEventArgs e = new ComEventArgs();
    try
    {
      if (this.mcomm.IsOpen)
        this.mcomm.Close();
      if ((Header.ComStat & Header.B3) != 0)
      {
        e.ErrMsg = My.Resources.Resources.msg003;
        e.ErrCode = 3;
        if ((Header.ComStat & Header.B12) != 0)
        {
          STDComm.ComEventEventHandler comEventEvent = this.ComEventEvent;
          if (comEventEvent != null)
            comEventEvent(this, e);
        }
        opened = false;
        return opened;
      }
      if ((Header.ComStat & Header.B4) != 0)
      {
        e.ErrMsg = My.Resources.Resources.msg004;
        e.ErrCode = 4;
        if ((Header.ComStat & Header.B12) != 0)
        {
          STDComm.ComEventEventHandler comEventEvent = this.ComEventEvent;
          if (comEventEvent != null)
            comEventEvent(this, e);
        }
        opened = false;
        return opened;
      }
      if ((Header.ComStat & Header.B5) != 0)
      {
        e.ErrMsg = My.Resources.Resources.msg005;
        e.ErrCode = 5;
        if ((Header.ComStat & Header.B12) != 0)
        {
          STDComm.ComEventEventHandler comEventEvent = this.ComEventEvent;
          if (comEventEvent != null)
            comEventEvent(this, e);
        }
        opened = false;
        return opened;
      }
      if ((Header.ComStat & Header.B6) != 0)
      {
        e.ErrMsg = My.Resources.Resources.msg006;
        e.ErrCode = 6;
        if ((Header.ComStat & Header.B12) != 0)
        {
          STDComm.ComEventEventHandler comEventEvent = this.ComEventEvent;
          if (comEventEvent != null)
            comEventEvent(this, e);
        }
        opened = false;
        return opened;
      }
      if ((Header.ComStat & Header.B7) != 0)
      {
        e.ErrMsg = My.Resources.Resources.msg007;
        e.ErrCode = 7;
        if ((Header.ComStat & Header.B12) != 0)
        {
          STDComm.ComEventEventHandler comEventEvent = this.ComEventEvent;
          if (comEventEvent != null)
            comEventEvent(this, e);
        }
        opened = false;
        return opened;
      }
      if ((Header.ComStat & Header.B8) != 0)
      {
        e.ErrMsg = My.Resources.Resources.msg008;
        e.ErrCode = 8;
        if ((Header.ComStat & Header.B12) != 0)
        {
          STDComm.ComEventEventHandler comEventEvent = this.ComEventEvent;
          if (comEventEvent != null)
            comEventEvent(this, e);
        }
        opened = false;
        return opened;
      }
      // Speed and Databit are stored as strings and converted here; a non-numeric value throws and
      // is reported as error code 1 with the exception message.
      this.mcomm.PortName = Header.STD.Comm.Port;
      this.mcomm.BaudRate = Conversions.ToInteger(Header.STD.Comm.Speed);
      this.mcomm.Parity = Header.STD.Comm.Parity;
      this.mcomm.DataBits = Conversions.ToInteger(Header.STD.Comm.Databit);
      this.mcomm.StopBits = Header.STD.Comm.Stopbit;
      this.mcomm.Handshake = Header.STD.Comm.Handshake;
      this.mcomm.ReadBufferSize = Header.STD.Comm.InputBufSize;
      this.mcomm.WriteBufferSize = Header.STD.Comm.OutputBufSize;
      try { this.mcomm.ReceivedBytesThreshold = Header.STD.Comm.RThreshold; } catch (NotImplementedException) { } // Mono has no setter; its default is 1
      this.mcomm.Open();
      // Only a successful Open sets B10, the bit RWcomm requires before sending.
      Header.ComStat = (short) (Header.ComStat | Header.B10);
      opened = true;
    }
    catch (Exception ex)
    {
      ProjectData.SetProjectError(ex);
      Header.ComStat = (short) (Header.ComStat & ~Header.B10);
      // Error code 2 with a resource message is used when the exception has no message; otherwise
      // code 1 carries ex.Message.
      if (Information.IsNothing(ex.Message))
      {
        e.ErrMsg = My.Resources.Resources.msg002;
        e.ErrCode = 2;
        if ((Header.ComStat & Header.B12) != 0)
        {
          STDComm.ComEventEventHandler comEventEvent = this.ComEventEvent;
          if (comEventEvent != null)
            comEventEvent(this, e);
        }
      }
      else
      {
        e.ErrMsg = ex.Message;
        e.ErrCode = 1;
        if ((Header.ComStat & Header.B12) != 0)
        {
          STDComm.ComEventEventHandler comEventEvent = this.ComEventEvent;
          if (comEventEvent != null)
            comEventEvent(this, e);
        }
      }
      ProjectData.ClearProjectError();
    }
    return opened;
  }
  
  /// <summary>
  /// Accepts "COM" followed by a number from 1 to 256, ignoring case: "com3" and "COM256" pass,
  /// while "COM0", "COM257" and "COMX" fail. "COM" at index 1 always fails too, because
  /// Substring(3) then starts with "M". A null Port throws from ToUpper inside the setter.
  /// </summary>
  private bool FncPortCheck()
  {
    string port = Header.STD.Comm.Port;
    port = port.ToUpper();
    if (port.Length < 4 || port.Length > 6)
      return false;
    if (port.IndexOf("COM") < 0 || port.IndexOf("COM") > 1)
      return false;
    if (!Versioned.IsNumeric(port.Substring(3)) || Conversion.Val(port.Substring(3)) < 1.0 || Conversion.Val(port.Substring(3)) > 256.0)
      return false;
    return true;
  }
  
  /// <summary>
  /// Only the five listed rates pass. Each one also sets chrlen, from 15 at 2400 down to 1 at
  /// 38400; an unlisted rate returns false and leaves chrlen unchanged.
  /// </summary>
  private bool FncBaudCheck()
  {
    string speed = Header.STD.Comm.Speed;
    if (Operators.CompareString(speed, "2400", false) == 0)
      Header.STD.SendDT.chrlen = 15;
    else if (Operators.CompareString(speed, "4800", false) == 0)
      Header.STD.SendDT.chrlen = 7;
    else if (Operators.CompareString(speed, "9600", false) == 0)
      Header.STD.SendDT.chrlen = 4;
    else if (Operators.CompareString(speed, "19200", false) == 0)
    {
      Header.STD.SendDT.chrlen = 2;
    }
    else
    {
      if (Operators.CompareString(speed, "38400", false) != 0)
        return false;
      Header.STD.SendDT.chrlen = 1;
    }
    return true;
  }
  
  /// <summary>
  /// Mark and Space are rejected; only None, Odd and Even are accepted.
  /// </summary>
  private bool FncParityCheck()
  {
    switch (Header.STD.Comm.Parity)
    {
      case Parity.None:
      case Parity.Odd:
      case Parity.Even:
        return true;
      default:
        return false;
    }
  }
  
  private bool FncDataBitCheck()
  {
    if (Operators.CompareString(Header.STD.Comm.Databit, "7", false) == 0 || Operators.CompareString(Header.STD.Comm.Databit, "8", false) == 0)
      return true;
    else
      return false;
  }
  
  private bool FncStopBitCheck()
  {
    if (Header.STD.Comm.Stopbit == StopBits.One || Header.STD.Comm.Stopbit == StopBits.Two)
      return true;
    else
      return false;
  }
  
  private bool FncFlowCheck()
  {
    switch (Header.STD.Comm.Handshake)
    {
      case Handshake.None:
      case Handshake.XOnXOff:
      case Handshake.RequestToSend:
      case Handshake.RequestToSendXOnXOff:
        return true;
      default:
        return false;
    }
  }
  
  /// <summary>
  /// Returns register data from a reply, as an empty string when the reply is too short or does not
  /// match. n = 0 returns all the data and n ≥ 1 returns the nth 4- or 8-character word. Passing
  /// null or "" (CompareString treats both alike) reads OutputBuffer.
  /// </summary>
  public string GetNData(string StrRecv = null, int n = 0)
  {
    string buf_str = "";
    if (Operators.CompareString(StrRecv, null, false) == 0)
      StrRecv = Header.STD.SendDT.OutBuffer;
    int length = Strings.Len(StrRecv);
    switch (Header.STD.Comm.Protocol)
    {
      case Header.PRC._MEW:
        if (length >= 13)
        {
          // A "%" reply has a 6-character header and a 3-character trailer (checksum and CR), so
          // the data is Len - 9 characters starting at position 7.
          string data = Strings.Mid(StrRecv, 7, checked (length - 9));
          if (n == 0)
          {
            string swapped = "";
            // Swaps the two byte pairs in each 4-character word. Data "12345678" gives lastIndex
            // 3. Passes 0 and 1 add "3412" and "7856", and passes 2 and 3 read past the end and
            // add nothing.
            int lastIndex = checked ((int) Math.Round(Conversion.Val(Strings.Len(data)) / 2.0 - 1.0));
            int index = 0;
            while (index <= lastIndex)
            {
              swapped = Conversions.ToString(swapped + Strings.Mid(data, 3 + index * 4, 2) + Strings.Mid(data, 1 + index * 4, 2));
              index = checked (index + 1);
            }
            buf_str = swapped;
            break;
          }
          int width = 4;
          int dataLength = Strings.Len(data);
          int offset = checked ((n - 1) * width);
          if (checked (offset + width) <= dataLength)
          {
            string word = Strings.Mid(data, checked (1 + offset), width);
            // A single word is byte-swapped the same way, so "ABCD" returns "CDAB".
            buf_str = Strings.Mid(word, 3, 2) + Strings.Mid(word, 1, 2);
            break;
          }
          else
            break;
        }
        else
          break;
      case Header.PRC._ASCII:
        int asciiWidth = 4;
        // Register words are returned only for function 03 or 04 replies, whose function code is
        // at positions 4 and 5 after ":" and the address.
        if (Operators.CompareString(Strings.Mid(StrRecv, 4, 2), "03", false) == 0 || Operators.CompareString(Strings.Mid(StrRecv, 4, 2), "04", false) == 0)
        {
          // With n = 1 this starts at position 8, the first register after ":", address, functionCode
          // and count.
          int start = checked ((n + 1) * asciiWidth);
          if (n == 0)
          {
            buf_str = Strings.Mid(StrRecv, 8, checked (length - 11));
            break;
          }
          // With a 19-character reply holding two registers, n = 2 starts at 12 and 16 < 19
          // passes, while n = 3 starts at 16 and 20 < 19 fails, giving "".
          if (checked (start + asciiWidth) < length)
          {
            buf_str = Strings.Mid(StrRecv, start, asciiWidth);
            break;
          }
          else
            break;
        }
        else
          break;
      case Header.PRC._RTU:
        int rtuWidth = 4;
        if (Operators.CompareString(Strings.Mid(StrRecv, 3, 2), "03", false) == 0 || Operators.CompareString(Strings.Mid(StrRecv, 3, 2), "04", false) == 0)
        {
          // On hex text the first register starts at position 7: n = 1 gives 7 and n = 2 gives 11.
          // In a 9-byte (18-digit) reply n = 2 passes 15 < 18 and n = 3 fails 19 < 18.
          int start = checked ((n + 1) * rtuWidth - 1);
          if (n == 0)
          {
            // Works on hex text: skips address, functionCode and count (6 characters) and drops the
            // 4-character CRC.
            buf_str = Strings.Mid(StrRecv, 7, checked (length - 10));
            break;
          }
          if (checked (start + rtuWidth) < length)
          {
            buf_str = Strings.Mid(StrRecv, start, rtuWidth);
            break;
          }
          else
            break;
        }
        else
          break;
      default:
        if (length >= 15)
        {
          // Drops the first 8 characters and the last 3 (checksum and ETX). The command character
          // at position 4 sets the word width; unknown commands return "".
          string data = Strings.Mid(StrRecv, 9, checked (length - 11));
          if (n == 0)
          {
            buf_str = data;
            break;
          }
          else
          {
            string command = Strings.Mid(StrRecv, 4, 1);
            int width;
            if (Operators.CompareString(command, " ", false) == 0 || Operators.CompareString(command, "\"", false) == 0 || (Operators.CompareString(command, "`", false) == 0 || Operators.CompareString(command, "a", false) == 0) || Operators.CompareString(command, "b", false) == 0)
            {
              width = 4;
            }
            else
            {
              if (Operators.CompareString(command, "!", false) != 0 && Operators.CompareString(command, "#", false) != 0 && Operators.CompareString(command, "c", false) != 0)
                break;
              width = 8;
            }
            // Words start after the 8-character header. With width 4, n = 2 gives offset 12 and
            // returns characters 13 to 16.
            int offset = checked (8 + (n - 1) * width);
            if (checked (offset + width) <= length)
            {
              buf_str = Strings.Mid(StrRecv, checked (1 + offset), width);
              break;
            }
            else
              break;
          }
        }
        else
          break;
    }
    return buf_str;
  }
  
  /// <summary>
  /// Counts the data words in a reply, giving 0 when the data length is not a whole number of words
  /// or the reply is too short. Unlike GetNData, the framing is chosen from the reply's first
  /// character, not from SelectProtocol, so anything not starting with "%" or ":" takes the last
  /// branch.
  /// </summary>
  public int isDataNum(string StrRecv = null)
  {
    if (Operators.CompareString(StrRecv, null, false) == 0)
      StrRecv = Header.STD.SendDT.OutBuffer;
    int count = 0;
    int length = Strings.Len(StrRecv);
    if (Operators.CompareString(Strings.Left(StrRecv, 1), "%", false) == 0)
    {
      if (length >= 13)
      {
        string data = Strings.Mid(StrRecv, 7, checked (length - 9));
        int width = 4;
        int dataLength = Strings.Len(data);
        // For example, 16 data characters give 4 words, and 18 give 0 because 18 is not a multiple
        // of 4.
        if (dataLength % width == 0)
          count = dataLength / width;
      }
    }
    else if (Operators.CompareString(Strings.Left(StrRecv, 1), ":", false) == 0)
    {
      if (length >= 15)
      {
        string data = Strings.Mid(StrRecv, 8, checked (length - 11));
        int width = 4;
        int dataLength = Strings.Len(data);
        if (dataLength % width == 0)
          count = dataLength / width;
      }
    }
    else if (length >= 15)
    {
      string data = Strings.Mid(StrRecv, 9, checked (length - 11));
      string command = Strings.Mid(StrRecv, 4, 1);
      int width;
      // In this branch "$" counts as a 4-character command, while "c" is not listed and returns 0.
      if (Operators.CompareString(command, " ", false) == 0 || Operators.CompareString(command, "\"", false) == 0 || (Operators.CompareString(command, "`", false) == 0 || Operators.CompareString(command, "a", false) == 0) || (Operators.CompareString(command, "b", false) == 0 || Operators.CompareString(command, "$", false) == 0))
      {
        width = 4;
      }
      else
      {
        if (Operators.CompareString(command, "!", false) != 0 && Operators.CompareString(command, "#", false) != 0)
          return count;
        width = 8;
      }
      int dataLength = Strings.Len(data);
      if (dataLength % width == 0)
        count = dataLength / width;
    }
    return count;
  }
  
  /// <summary>
  /// Values are clamped to 0..3, so 7 becomes 3 and -1 becomes 0.
  /// </summary>
  public int SelectProtocol
  {
    get
    {
      return (int) Header.STD.Comm.Protocol;
    }
    set
    {
      Header.STD.Comm.Protocol = (Header.PRC) Math.Max(0, Math.Min(3, value));
    }
  }
  
  /// <summary>
  /// Milliseconds Sendcomm waits before each write, clamped to 0..300.
  /// </summary>
  public int Sendwait
  {
    get
    {
      return Header.STD.Comm.Sendwait;
    }
    set
    {
      Header.STD.Comm.Sendwait = Math.Max(0, Math.Min(300, value));
    }
  }
  
  /// <summary>
  /// B12 controls whether PortOpen raises ComEvent for its errors.
  /// </summary>
  public bool ComMsgCheck
  {
    get
    {
      return (Header.ComStat & Header.B12) == Header.B12;
    }
    set
    {
      if (value)
        Header.ComStat = (short) (Header.ComStat | Header.B12);
      else
        Header.ComStat = (short) (Header.ComStat & ~Header.B12);
    }
  }
  
  /// <summary>
  /// When true, B2 is set and the wait loops spin without calling Application.DoEvents, so window
  /// messages wait until the exchange ends.
  /// </summary>
  public bool EventsCheck
  {
    get
    {
      return (Header.ComStat & Header.B2) == Header.B2;
    }
    set
    {
      if (value)
        Header.ComStat = (short) (Header.ComStat | Header.B2);
      else
        Header.ComStat = (short) (Header.ComStat & ~Header.B2);
    }
  }
  
  /// <summary>
  /// Receives the ComEventArgs PortOpen fills with ErrMsg and ErrCode.
  /// </summary>
  public delegate void ComEventEventHandler(object sender, ComEventArgs e);
  
  public delegate void OnCommEventHandler(object ComEvent);
}
}
