/*
 * Runs an IDS request on its own thread. After a short delay it executes the request, then loops
 * and polls Receive until it is stopped. m_Running is the only signal between the threads: Start
 * sets it, and either Stop or a successful Receive clears it. Ticks counts polling intervals and
 * is read by the form for display.
 */
using System;
using System.Threading;

namespace craftsMgt
{
    public class craftsMgtIDSFormThread
    {
        IcraftsMgtIDSRequest m_idsRequest;
        public int Ticks { get;  private set; }
        /// <summary>
        /// When true, the request is not executed and the thread goes straight to polling.
        /// </summary>
        public bool DisableExecute { get; set; }
        bool m_Running;
        public craftsMgtIDSFormThread( IcraftsMgtIDSRequest idsRequest)
        {
            m_idsRequest = idsRequest;
        }
        public void Start()
        {
            // Prevents a second thread from starting while one is running.
            if (!m_Running)
            {
                m_Running = true;
                Thread thrd = new Thread(new ParameterizedThreadStart(ThreadProc));
                thrd.Start(this);
            }
        }
        public void Stop()
        {
            if( m_Running )
            {
                m_Running = false;
                // Gives the loop, which checks the flag every 2 ms, time to see it cleared; Stop
                // does not wait for the thread to end.
                Thread.Sleep(200);
            }
        }
        public static void ThreadProc( Object obj )
        {
            craftsMgtIDSFormThread thrd = (craftsMgtIDSFormThread)obj;
            thrd.__ThreadProc();
        }
        public void __ThreadProc()
        {
            Thread.Sleep(100);
            Boolean bOK = DisableExecute;
            if (!bOK)
            {
                bOK = m_idsRequest.Execute();
            }
            if (bOK)
            {
                // Ausführung OK -> starte Abfrage-Loop
                int nDurchlauf = 0;
                while( m_Running )
                {
                    // nDurchlauf++ bei jedem Durchlauf
                    nDurchlauf++;
                    // Nur alle 200 Durchläufe auswerten
                    if( ( nDurchlauf % 200 ) == 0 )
                    {
                        nDurchlauf = 0;
                        Ticks += 1;
                        // Erst ab dem 4. Tick abfragen; nur bei Erfolg wird Running auf false gesetzt.
                        if (Ticks >= 4)
                        {
                            if( m_idsRequest.Receive())
                            {
                                m_Running = false;
                            }
                        }
                    }
                    else
                    {
                        Thread.Sleep(2);
                    }
                }
            }
            // Also reached when Execute fails, so a later Start can create a new thread.
            m_Running = false;
        }
    }
}
