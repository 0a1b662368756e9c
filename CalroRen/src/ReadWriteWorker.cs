/*
 * Runs ECU communication on one background thread as a state machine that the UI drives by setting
 * the shared connection state. Start launches MainReadWrite, which loops while bRunning, waits on
 * the playback event, then acts on cState: waiting for parameters, connecting, reading the ECU
 * version and map, streaming runtime areas, halting or going offline. Map edits arrive through
 * AddToQueue into a synchronized queue and are written to the ECU before the next runtime read,
 * while going offline, or while halted. Form updates are posted through BeginInvoke or Invoke,
 * RemainingWrites is raised directly on the worker thread, and Main and the playback event must be
 * set before Start.
 */
using System;
using System.Threading;
using System.Collections;
using System.Diagnostics;
using System.ComponentModel;
using System.Windows.Forms;

namespace CalroRen
{
	#region class ReadWriteWorker
	public class ReadWriteWorker
	{
        /// <summary>
        /// The backing queue and list are static, so every ReadWriteWorker shares them. The
        /// synchronized wrappers let the UI thread queue edits while the worker thread takes them.
        /// </summary>
        private static Queue s								= new Queue();
        private static ArrayList ara                        = new ArrayList();
        /// <summary>
        /// Edits are taken first in, first out, so the newest queued edit is sent last.
        /// </summary>
        private Queue todoStack			                    = Queue.Synchronized(s);
        /// <summary>
        /// Holds the items read by absolute offset on each area-0 pass of the runtime loop; the
        /// ABSList setter replaces this wrapper outright, so a list set there is used as given
        /// rather than through the synchronized wrapper.
        /// </summary>
        private ArrayList absList                           = ArrayList.Synchronized(ara);
        /// <summary>
        /// The one comms object for this worker; MainReadWrite does its reads and writes, while
        /// Stop also closes it from the calling thread.
        /// </summary>
        private IxtaRioComms wolfComms						= new IxtaRioComms();

		public delegate void remainingWrites(int remaining);
		/// <summary>
		/// Raised synchronously on the worker thread after each queued edit is taken, with the
		/// count still waiting; three queued edits report 2, then 1, then 0.
		/// </summary>
		public event remainingWrites RemainingWrites;
        
		private Thread thrdReadWrite	= null;
		/// <summary>
		/// Cleared by Stop or by a version mismatch; the loop tests it only at the top of each
		/// pass, so the pass in progress finishes first.
		/// </summary>
		private volatile bool bRunning=false;
        /// <summary>
        /// Set only by an offline pass, to the result of its ping; the online, failed-download and
        /// failed-recovery paths set it false.
        /// </summary>
        private volatile bool connectedButOffline = false;
        /// <summary>
        /// Areas 1 up to ReadAreas-1 are read in rotation during runtime; area 0 is read on
        /// separate passes.
        /// </summary>
        private volatile ushort ra			= 0; //runtime read areas
        /// <summary>
        /// Selects the expected ECU family: it gates the version check and sets the map length to
        /// 0x10000 bytes instead of 0x4000.
        /// </summary>
        private volatile bool v5 = false;
        /// <summary>
        /// Set by OnLoadNotify to force one map download even when AutoLoad is off; cleared only
        /// after a download of the full length.
        /// </summary>
        private bool RequestLoad = false;
        /// <summary>
        /// Written by the UI-facing methods and by the worker itself; the switch reads it once per
        /// pass, so a change made from the UI acts on the next pass.
        /// </summary>
        private volatile ConnectionState cs = ConnectionState.CS_WAITPARAMS;

        /// <summary>
        /// CS_WAITPARAMS is the start state; CS_NEWPARAMS leads to CS_DISCONNECTED, and a
        /// successful connect leads through CS_ONLINE to CS_READRUNTIME.
        /// </summary>
        private enum ConnectionState { CS_WAITPARAMS=0, CS_DISCONNECTED, CS_ONLINE, CS_OFFLINE, CS_HALTRUNTIME, CS_UNHALTRUNTIME, CS_READRUNTIME, CS_GOINGOFFLINE, CS_NEWPARAMS};
        /// <summary>
        /// Parameters given by SetCommParams; the NEWPARAMS pass hands them to the comms object,
        /// and connect error messages take the port name from them.
        /// </summary>
        private CommParams m_new=new CommParams();
        
		//load it all into it's own thread and return  
		public void Start()
		{
			// Set before the thread starts, or its first loop test would see false and the thread
			// would end at once.
			bRunning=true;
			thrdReadWrite = new Thread(new ThreadStart(MainReadWrite));
			thrdReadWrite.Name="Read Write Worker";
			thrdReadWrite.Priority=ThreadPriority.Highest;
			thrdReadWrite.Start();
			// OnAddToQueue is reached through the class name, so this subscribes to a static
			// event, and each call to Start adds one more subscription.
			frmGrid.OnAddToQueue+=new CalroRen.frmGrid.addToQueue(AddToQueue); 
		}

        public ThreadPriority Priority
        {
            set
            {
                // Usable only after Start, since the thread is created there.
                thrdReadWrite.Priority = value;
            }
        }

        public ArrayList ABSList
        {
            set
            {
                this.absList = value;
            }
        }
        public IxtaRioComms w3DComms
        {
            get
            {
                return wolfComms;
            }
        }

        private frmDashboard fdb;
        private frmGrid fg;
        private frmMain m;
        private frmControlView fcv;

        public frmDashboard DashBoard
        {
            get
            {
                return fdb;
            }
            set
            {
                fdb = value;
            }
        }
        public frmGrid Grid
        {
            get
            {
                return fg;
            }

            set
            {
                fg = value;
            }
        }
        public frmMain Main
        {
            get
            {
                return m;
            }

            set
            {
                m = value;
            }
        }
        public frmControlView Control
        {
            get
            {
                return fcv;
            }

            set
            {
                fcv = value;
            }
        }

        //clear the running flag and close the comms
        public void Stop()
        {
            // The worker thread sees this at its next loop test and then runs its own PullChain
            // and CloseComms after the loop.
            bRunning = false;
            wolfComms.CloseComms();
        }

        public bool IsAlive()
        {
            if (thrdReadWrite != null) return thrdReadWrite.IsAlive;
            else return false;

        }

        public bool ConnectedButOffline { get { return connectedButOffline; } }
        public ushort ReadAreas
        {
            get
            {
                return ra;
            }
            set
            {
                ra = value;
            }
        }
        public bool Version5
        {
            get
            {
                return v5;
            }
            set
            {
                v5 = value;
            }
        }
        private ConnectionState cState
        {
            get
            {
                return cs;
            }

            set
            {
                cs = value;
            }
        }

        public void AddToQueue(ushort offset, byte[] data, bool fromUndo)
        {
            // The edit is copied into an ECUUpdate, so later changes to the caller's array do not
            // alter what is sent.
            ECUUpdate du = new ECUUpdate(offset, data);
            this.todoStack.Enqueue(du);
        }

        //sent from PlayBack WhenOnline selection
        public void SendOnline(bool bOnline)
        {
            // From any state but disconnected, including offline, this reruns the version check
            // and map steps of the online state.
            if (bOnline)
            {
                if (cState != ConnectionState.CS_DISCONNECTED) cState = ConnectionState.CS_ONLINE; //ie don;t interrupt a connect
            }
            else cState = ConnectionState.CS_GOINGOFFLINE;
        }

        public void OnHaltRuntime()
        {
            // Toggles: while runtime data is being read this halts; from any other state it asks
            // to resume, and the resume pass pings and falls back to disconnected if no ECU
            // answers.
            if (cState == ConnectionState.CS_READRUNTIME) cState = ConnectionState.CS_HALTRUNTIME;
            else cState = ConnectionState.CS_UNHALTRUNTIME;
        }

        //sent from notify
        public void OnLoadNotify()
        {
            // Jumping to online repeats the version check, and RequestLoad makes that pass
            // download the map whatever AutoLoad says.
            cState = ConnectionState.CS_ONLINE;
            RequestLoad = true;
        }

        public void SetCommParams(CommParams cp)
        {
            // m_new is set before the state, so the pass that sees CS_NEWPARAMS finds the new
            // parameters.
            m_new = cp;
            cState = ConnectionState.CS_NEWPARAMS;
        }

        ManualResetEvent playbackDone;
        public void SetEvent(ManualResetEvent evt)
        {
            // MainReadWrite waits on this event at the top of every pass, so a reset event pauses
            // the worker between passes.
            playbackDone = evt;
        }

        private void SendUIMessage(string s, bool b)
        {
            // These helpers post only when called off the form's thread; from the worker thread
            // that always holds, and BeginInvoke does not block the worker.
            if (((Control)Main).InvokeRequired)
            {
                Main.BeginInvoke(new frmMain.OnUIMsgDelegate(Main.OnUIMsg), s, b);
            }
        }

        private void MessageAndTerminate(string s)
        {
            if (((Control)Main).InvokeRequired)
            {
                Main.BeginInvoke(new frmMain.MessageAndTerminateDelegate(Main.MessageAndTerminate), s);
            }
        }

        private void EnableExit(bool bEnable)
        {
            if (((Control)Main).InvokeRequired)
            {
                Main.BeginInvoke(new frmMain.EnableExitDelegate(Main.EnableExit), bEnable);
            }
        }
        
        private void SendRTD(RTDRead rtdr)
        {
            if (((Control)Main).InvokeRequired)
            {
                Main.BeginInvoke(new frmMain.IncomingRTDSampleDelegate(Main.IncomingRTDSample),rtdr);
            }
        }
        private void SendNewDataItems(IxtaRioCommsNewData ndi, NewDataType ndt)
        {
            if (((Control)Control).InvokeRequired)
            {
                Control.BeginInvoke(new frmControlView.AddItemsToTreeDelegate(Control.AddItemsToTree), ndi, ndt);
            }
    
        }
        private void UpdateMainMap(byte[] newMap)
        {

            if (((Control)Main).InvokeRequired)
            {
                // Invoke, unlike the other helpers, waits until the form has taken the new map
                // before the worker sleeps and starts runtime reads.
                Control.Invoke(new CalroRen.frmMain.UpdateMainMapDelegate(Main.UpdateMainMap), newMap);
            }

        }

        private void ECUFound(bool bShow)
        {
            if (((Control)Control).InvokeRequired)
            {
                Control.BeginInvoke(new frmMain.ShowECUFoundDelegate(Main.ShowECUFound), bShow);
            }
        }

        //thread routine
        /*
         * on change in state from request of user, change state
         * 
         * attempt to connect, if unsuccessful, wait 0.5 seconds, then loop
         * if successful, and get area found, take area down if not ok, if its ok, read areas
         **/
        // main loop
        public void MainReadWrite()
        {
			// Runtime reads alternate: area 0 and the absolute items on one pass, one numbered
			// area on the next.
			bool bArea1=true;
            // Next numbered area; cycles from 1 up to ReadAreas-1 and is never reset to 0.
            byte nextArea=1;
			
			// Spinner glyphs for the RTD status; CursorCycle picks the glyph and CursorCycleSecond
			// counts passes between changes.
			char[] cursorPos={'-','\\','|','/',};
			int CursorCycle=0;
			int CursorCycleSecond=0;

			while (bRunning)
			{
                // Blocks here while playback holds the event reset; when it is set, the loop is
                // paced only by the sleeps inside each state.
                playbackDone.WaitOne();
				switch (cState)
				{
                    //cannot connect bcause no connection parameters
                    case ConnectionState.CS_WAITPARAMS:
                        
                        // Repeats every 500 ms until SetCommParams moves the state to
                        // CS_NEWPARAMS.
                        SendUIMessage("Waiting Comm Params",true);
                        Thread.Sleep(500);
                        Main.BeginInvoke(new frmMain.RuntimeDataFlagDelegate(Main.RuntimeDataFlag), false);
                        break;
                     //new connection parameters received
                    case ConnectionState.CS_NEWPARAMS:
                        // Hands over the new parameters only; opening the port happens on the next
                        // pass, in CS_DISCONNECTED.
                        wolfComms.Main = Main;
                        SendUIMessage("Rx Comm Params",true);
                        wolfComms.Params = m_new;
                        cState = ConnectionState.CS_DISCONNECTED;
                        break;
                        //not connected, attempt to connect
                    case ConnectionState.CS_DISCONNECTED:
                        
                        SendUIMessage("Disconnected",true);
                        bool connect = false;
                        // PullChain and the ping run only if the port opened; otherwise connect
                        // stays false.
                        if (wolfComms.OpenComms())
                        {
                            wolfComms.PullChain();
                            connect = wolfComms.Ping();
                        }
                        if (connect) 
                        {
                            ECUFound(true);
                            cState = ConnectionState.CS_ONLINE;
                        }
                        else
                        {
                            long err = wolfComms.LastErr; //error code network target not available = 2, com port in use = 5

                            // A zero code leaves the state disconnected, so the connect is retried
                            // after the 500 ms sleep; a nonzero code stops retries until new
                            // parameters arrive.
                            if (err != 0)
                            {
                                // The system text for the code is the default; codes 2 and 5 get
                                // port-specific text instead.
                                string s_Message=new Win32Exception((int)err).Message;
                                
                                switch (err)
                                {
                                    case 2:
                                        s_Message = m_new.Port + " Cannot be found, please choose a valid COM port to begin.";
                                        break;
                                    case 5:
                                        s_Message = m_new.Port + " Already in use.";
                                        break;
                                    default:
                                        break;
                                }
                                
                                SendUIMessage(s_Message,false);
                                cState = ConnectionState.CS_WAITPARAMS;
                            }
                            Thread.Sleep(500);
                        }
                        // Reported after every connect attempt, whether or not it succeeded.
                        Main.BeginInvoke(new frmMain.OnlineStatusDelegate(Main.OnlineStatus), connect);
                        break;
                        //is online                               
                    case ConnectionState.CS_ONLINE:
                        
                        SendUIMessage("Online",true);
                        uint numRead=0;
                            //get version of ECU
                            SendUIMessage("Getting ECU Info",true);
                            string sBoardNum="",PromIDStr="";
                            // A failed retrieval is only reported here; if the version text is
                            // left unparsable, the parse below restarts the comms.
                            if (!wolfComms.RetrieveECUInformation(ref PromIDStr,ref sBoardNum))
                                SendUIMessage("Getting Info Failed",true);

                            // The version is read with a decimal point whatever the culture. Text
                            // that is not a number restarts the comms, as a short map read does.
                            double dver;
                            if (!Double.TryParse(PromIDStr, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out dver))
                            {
                                connectedButOffline = false;
                                cState = ConnectionState.CS_DISCONNECTED;
                                wolfComms.CloseComms();
                                break;
                            }

                            // A version below 5.0 with v5 set, or 5.0 and above without it, ends
                            // the run; for example 4.2 with v5 set clears bRunning and the loop
                            // exits after this pass.
                            if (v5 && dver<5.0)
                            {
                                string s = "A Version 5 ECU was expected but Version " + dver.ToString() + " was found. Application will terminate";
                                this.MessageAndTerminate(s);
                                bRunning=false;
                            }
                            else if (!v5 && dver >= 5.0)
                            {
                                string s = "A Version 4 ECU was expected but Version " + dver.ToString() + " was found. Application will terminate";
                                this.MessageAndTerminate(s);
                                bRunning = false;

                            }
                            else
                            {
                                SendUIMessage("Sending Version Info...",true);
                                Main.BeginInvoke(new frmMain.UpdateVersionStringDelegate(Main.UpdateVersionString), PromIDStr, sBoardNum);
                                // String.Compare orders text, not numbers: new data is fetched
                                // only when the PC version string sorts before the ECU's ID
                                // string.
                                if (String.Compare(w3DComms.Params.PCVersion, PromIDStr) < 0) // pcVersion < promID
                                {
                                    SendUIMessage("Getting New Data",true);
                                    byte[] bArr = wolfComms.RetrieveNewData(out numRead);

                                    if (bArr.Length > 0)
                                    {
                                        // Only the first numRead bytes of the returned buffer go
                                        // to the decoder.
                                        byte[] bArrNdi = new byte[(int)numRead];
                                        Array.Copy(bArr, 0, bArrNdi, 0, (int)numRead);
                                        IxtaRioCommsNewData ndi = new IxtaRioCommsNewData(bArrNdi, PromIDStr);
                                        // A 251 set is sent in preference to a 250 set, never
                                        // both; known items are sent in addition to either.
                                        if (ndi.Has251) SendNewDataItems(ndi, NewDataType.NDT251);
                                        else if (ndi.Has250) SendNewDataItems(ndi, NewDataType.NDT250);
                                        if (ndi.HasKnown) SendNewDataItems(ndi, NewDataType.NDTKNOWN);
                                    }
                                }
                                ECUFound(false);
                               
                                if (m_new.AutoLoad || RequestLoad)
                                {
                                  
                                    // 0x4000 is 16384 bytes for a version 4 map; version 5 reads
                                    // 0x10000, that is 65536 bytes.
                                    uint len = 0x4000;//zero based
                                    if (v5) len = 0x10000;
                                    SendUIMessage("Downloading Map",true);
                                    // Exit is disabled for the download and enabled again
                                    // afterwards, whether it succeeded or not.
                                    EnableExit(false);
                                    byte[] data = wolfComms.ReadECUData(len, out numRead);
                                    // Anything short of the full length counts as an interrupted
                                    // download: the comms are closed and the connect starts over.
                                    if (numRead == len)
                                    {
                                        cState = ConnectionState.CS_READRUNTIME;
                                        UpdateMainMap(data);
                                        Thread.Sleep(500);
                                        RequestLoad = false;
                                        connectedButOffline = false;
                                    }
                                    else
                                    {
                                        SendUIMessage("Communications between the ECU and PC was interrupted while the data was loading from the ECU to the PC.  Check the physical connection between your PC and ECU, and ensure that the ECU is powered up.", false);
                                        connectedButOffline = false;
                                        cState = ConnectionState.CS_DISCONNECTED;
                                        wolfComms.CloseComms();
                                    }
                                    EnableExit(true);
                                }
                                else
                                {
                                    // Without a download, the map held by the PC is left as it is
                                    // and runtime reading starts at once.
                                    cState = ConnectionState.CS_READRUNTIME;
                                    connectedButOffline = false;
                                    Thread.Sleep(500);
                                }
                            }
                        break;
                        //is online, runtime
                    case ConnectionState.CS_READRUNTIME:

                        // Stop or a version mismatch may have cleared bRunning; skipping the pass
                        // avoids a read on comms that Stop is closing.
                        if (!bRunning) { break; }
                        // Every tenth pass (passes 0, 10, 20 and so on) advances the spinner one
                        // glyph; CursorCycle wraps from 3 back to 0.
                        if (CursorCycleSecond++ % 10 == 0)
                        {
                            SendUIMessage("RTD " + cursorPos[CursorCycle++],true);
                            if (CursorCycle > cursorPos.Length - 1) CursorCycle = 0;
                        }

						// Queued edits are written before any read, so the next sample reflects
						// them; edits that arrive meanwhile are taken by the same loop.
						while (todoStack.Count != 0)
						{
							ECUUpdate du = (ECUUpdate)todoStack.Dequeue();
                            RemainingWrites(todoStack.Count); //invoked synchronously
                            // A nonzero return means the write failed. Clearing the queue drops
                            // every remaining edit and ends this loop.
                            if (wolfComms.sendECUData(du.m_offset,du.m_data)!=0)
							{
                                SendUIMessage("Communications to the ECU was interrupted while Map was being updated.",false);
                                Thread.Sleep(1000);
                                todoStack.Clear();
                                // Disconnecting here makes the check below skip this pass's reads;
                                // the next pass reconnects from scratch.
                                cState = ConnectionState.CS_DISCONNECTED;
							}
						}

                        // an off line come here
                        if (cState == ConnectionState.CS_DISCONNECTED) break;

                        bool bFound=false;

						if (bArea1)
						{
							byte[] area1Data = null;
                            byte[] absoluteData = null;
							bArea1=false;
                            // Area 0 is reported at offset 0; the absolute items are still tried
                            // if it fails.
                            bFound=wolfComms.ReadArea(0,out area1Data);
                            if (bFound) SendRTD(new RTDRead(0, area1Data));

                            // bFound is overwritten by each item, so after this loop it holds the
                            // result of the last read, which the recovery check below uses.
                            foreach (TableItem ti in this.absList)
                            {
                                bFound = wolfComms.ReadAbsolute(ti.ZeroBasedOffset, ti.Size, out absoluteData);
                                if (bFound) SendRTD(new RTDRead(ti.ZeroBasedOffset, absoluteData));
                            }
						}
						else
						{
							bArea1=true;

							byte[] areaNData;

                            bFound=wolfComms.ReadArea((byte)nextArea, out areaNData);
                            if (bFound)
                            {
                                SendRTD(new CalroRen.RTDRead((ushort)(nextArea * 32), areaNData));
                                // The index advances only on a successful read, so a failed area
                                // is tried again; with ReadAreas 4 the order is 1, 2, 3, 1.
                                if ((nextArea = (byte)(nextArea + 1)) >= ReadAreas) nextArea = 1;
                            }
						}

						if (!bFound && bRunning)
                        {
                            // Up to four PullChain and ping attempts; the first answer counts as
                            // recovery and stops the loop.
                            for (int rep=0;rep<4;rep++)
                            {
                                wolfComms.PullChain();
                                bFound = wolfComms.Ping();
                                if (bFound)
                                {
                                    Main.BeginInvoke(new frmMain.OnRecoveryDelegate(Main.OnRecovery));
                                    Debug.WriteLine("Ping Recovery");
                                    break;
                                }
                            }
                            // After four failures the comms restart through CS_DISCONNECTED;
                            // either way the worker then waits a second and pulls the chain again.
                            if(!bFound)
                            {
                                SendUIMessage("Runtime Data Read Missed. Could Not Recover. Restarting Comms.",false);
                                cState = ConnectionState.CS_DISCONNECTED;
                                connectedButOffline = false;
                            }
                            Thread.Sleep(1000);
                            wolfComms.PullChain();
                        }

                        // Both flags follow this pass's result, so a read that could not be
                        // recovered shows offline until a later pass succeeds.
                        Main.BeginInvoke(new frmMain.OnlineStatusDelegate(Main.OnlineStatus),bFound);
                        Main.BeginInvoke(new frmMain.RuntimeDataFlagDelegate(Main.RuntimeDataFlag),bFound);
                        
                    break;
                        //going to off line come here
                    case ConnectionState.CS_GOINGOFFLINE:
                        // Pending edits are flushed before going offline; unlike the halted state,
                        // a failed write drops the rest instead of retrying.
                        while (todoStack.Count != 0)
                        {
                            ECUUpdate du = (ECUUpdate)todoStack.Dequeue();
                            RemainingWrites(todoStack.Count);
                            if (wolfComms.sendECUData(du.m_offset, du.m_data) != 0)
                            {
                                SendUIMessage("Communications to the ECU was interrupted while Map was being updated.",false);
                                todoStack.Clear();
                            }
                        }
                        // Offline is entered even when a write failed.
                        cState = ConnectionState.CS_OFFLINE;
                        break;
                        //is offline
                    case ConnectionState.CS_OFFLINE:
                        
                        SendUIMessage("Offline",true);
                        // Each offline pass pings the ECU: an answer keeps connectedButOffline
                        // true, and no answer makes the next pass reconnect.
                        bool ghd = wolfComms.Ping();
                        if (!ghd) cState = ConnectionState.CS_DISCONNECTED;
                        connectedButOffline = ghd;

                        Main.BeginInvoke(new frmMain.OnlineStatusDelegate(Main.OnlineStatus), false);
                        Main.BeginInvoke(new frmMain.RuntimeDataFlagDelegate(Main.RuntimeDataFlag), false);

						// Edits queued while offline are discarded rather than sent later.
						todoStack.Clear();
                        break;

                    // pull halt chain down and put rexcept chain back up
                    case ConnectionState.CS_UNHALTRUNTIME:
                        SendUIMessage("Runtime Resumed",true);
                        // If the first PullChain and ping fail, one more pair is tried before
                        // falling back to reconnecting.
                        wolfComms.PullChain();
                        bool ctg = wolfComms.Ping();
                        if (!ctg)
                        {
                            wolfComms.PullChain();
                            ctg=wolfComms.Ping();
                        }
                        
                        Main.BeginInvoke(new frmMain.OnlineStatusDelegate(Main.OnlineStatus), ctg);
                        Main.BeginInvoke(new frmMain.RuntimeDataFlagDelegate(Main.RuntimeDataFlag), ctg);
                        
                        cState = ctg ? ConnectionState.CS_READRUNTIME : ConnectionState.CS_DISCONNECTED;
                        break;

                    // put halt chain up and pull except chain down (so serial gets halt, bt);
                    case ConnectionState.CS_HALTRUNTIME:

                        SendUIMessage("Runtime Halted",true);
                        // The ping is taken once per pass; if it fails, pending edits are dropped
                        // and the state moves to disconnected.
                        bool ctr = wolfComms.Ping();
                        // A failed write stays at the head and is retried at once, so this loop ends
                        // only when every write succeeds or the ping above failed.
                        while (todoStack.Count != 0)
                            if (ctr)
                            {
                                ECUUpdate du = (ECUUpdate)todoStack.Peek();
                                // Count minus one is what is left once this write succeeds; a
                                // retried write reports the same count again.
                                RemainingWrites(todoStack.Count - 1);
                                if (wolfComms.sendECUData(du.m_offset, du.m_data) == 0)
                                    todoStack.Dequeue();
                            }
                            else
                            {
                                SendUIMessage("You are trying to make changes to an ECU whilst Runtime Data Halted. No ECU is online though. Reverting to Disconnected State.",false);
                                cs = ConnectionState.CS_DISCONNECTED;
                                todoStack.Clear();
                                break;
                            }
                        // The state stays halted, so this pass repeats about once a second,
                        // writing any new edits, until OnHaltRuntime asks to resume.
                        Main.BeginInvoke(new frmMain.RuntimeDataFlagDelegate(Main.RuntimeDataFlag), false);
                        Main.BeginInvoke(new frmMain.OnlineStatusDelegate(Main.OnlineStatus), ctr);
                        Thread.Sleep(1000);
                        break;
				}

                

			}
            Debug.WriteLine("sw.close()");

            // Runs once the loop ends, whether Stop or a version mismatch ended it.
            wolfComms.PullChain();
            wolfComms.CloseComms();

        }
	}
	#endregion
}
