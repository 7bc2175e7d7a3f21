/*
 * A modal dialog that waits for the server's answer to an IDS request. It starts a background
 * craftsMgtIDSFormThread, which runs and polls the request, and a one-second timer that shows the
 * elapsed seconds and poll ticks. The timer closes the form with OK once ReceiveBasketOK becomes
 * true. Every way of closing the form stops both the timer and the thread.
 */
using System;
using System.Windows.Forms;

namespace craftsMgt
{
    public partial class craftsMgtIDSForm : Form
    {
        IcraftsMgtIDSRequest m_idsRequest;
        craftsMgtIDSFormThread m_Thread;
        Timer m_Timer;
        int m_Counter;
        public craftsMgtIDSForm(IcraftsMgtIDSRequest idsRequest)
        {
            m_idsRequest = idsRequest;
            InitializeComponent();
            FormClosing += new FormClosingEventHandler(craftsMgtIDSForm_FormClosing);
            textBoxResultURI.Text = m_idsRequest.ReceiveBasketURI;
            //
            m_Timer = new Timer();
            m_Timer.Tick += new EventHandler(m_Timer_Tick);
            m_Timer.Interval = 1000;
            m_Timer.Start();
            //
            m_Thread = new craftsMgtIDSFormThread(m_idsRequest);
            m_Thread.Start();
        }
        private void m_Timer_Tick(object sender, EventArgs e)
        {
            // Stopping the timer during the tick and restarting it at the end keeps ticks from
            // overlapping.
            m_Timer.Stop();
            m_Counter++;
            textBoxCounter.Text = m_Counter.ToString();
            textBoxReceiveCount.Text = m_Thread.Ticks.ToString();
            if (m_idsRequest.ReceiveBasketOK)
            {
                m_Timer.Tick -= m_Timer_Tick;
                // A null field tells the FormClosing handler that the timer is already detached.
                m_Timer = null;
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                m_Timer.Start();
            }
        }
        private void craftsMgtIDSForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if(m_Timer != null )
            {
                m_Timer.Stop();
                m_Timer.Tick -= m_Timer_Tick;
                m_Timer = null;
            }
            // Runs on OK, on Cancel and on closing the window alike, so the polling thread is
            // always told to stop.
            if(m_Thread != null )
            {
                m_Thread.Stop();
                m_Thread = null;
            }
        }
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
