/*
 * Lets an administrator see and switch on or off a set of timers that live on the main MDI form
 * and on the job window. SetControlsForTimerIsOn reads each timer's Enabled flag and writes it
 * into the matching button caption; Load and the Refresh button call it to rebuild every caption.
 * Each timer button flips one Enabled flag and then calls SetControlsForTimerIsOn, so captions
 * always follow the last toggle. The form must be hosted so that Parent.Parent is a frmMain, and a
 * frmJob must be obtainable from it.
 */
using System;
using System.Windows.Forms;
using ReportOrganizer.WinFrm.Properties;

namespace ReportOrganizer.WinFrm
{
    public partial class frmAdminTimer : frm
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void SetControlsForTimerIsOn()
        {
            // Parent.Parent is cast directly, so an unhosted form (Parent null) or a different
            // host type throws here instead of showing stale captions.
            frmMain m = (frmMain)Parent.Parent;
            // The result is cast and later dereferenced with no null check, so this method relies
            // on GetMdiChild handing back a frmJob.
            frmJob j = (frmJob)m.GetMdiChild(typeof(frmJob), false);

            // Each caption passes the timer's Enabled flag as the single format argument, so the
            // displayed state is the bool's text rather than anything stored on the button.
            btnTimer1.Text = string.Format(Resources._0_1NextIn_Jobs, m.timer1Regelmäßig.Enabled);
            btnTimer2.Text = string.Format(Resources._0_2Queue___fertigen, m.timer2Queue.Enabled);
            btnTimer3.Text = string.Format(Resources._0_3Versand___aufbereiten, m.timer3Delivery.Enabled);
            btnTimer4.Text = string.Format(Resources._0_4DbChange__refresh_, m.timer4DbChange.Enabled);
            btnTimer6.Text = string.Format(Resources._0_6Performance__all_call_s_, m.timer6Performance.Enabled);
            btnTimer7.Text = string.Format(Resources._0_7Service, m.timer7Service.Enabled);
            // The last three captions come from the job window, not the main form, which is why j
            // is needed at all.
            btnTimer1NextIn_Job.Text = string.Format(Resources._0_1NextIn_Job, j.timer1NextIn.Enabled);
            btntimer2UpdateModstamp.Text = string.Format(Resources._0_1NextIn_Job, j.timer2UpdateModstamp.Enabled);
            btntimer3PerformanceFun.Text = string.Format(Resources._0_1NextIn_Job1, j.timer3PerformanceFun.Enabled);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public frmAdminTimer()
        {
            // Captions stay empty after this call; they are filled on Load because Parent is not
            // yet set while the form is being constructed.
            InitializeComponent();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void frmAdminTimer_Load(object sender, EventArgs e)
        {
            // First fill of all captions, once the form has been attached to its host.
            SetControlsForTimerIsOn();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btnTimer1_Click(object sender, EventArgs e)
        {
            ((frmMain)Parent.Parent).timer1Regelmäßig.Enabled = !((frmMain)Parent.Parent).timer1Regelmäßig.Enabled;
            // All captions are rebuilt, not just this one, so the panel always reflects the
            // current state of every timer.
            SetControlsForTimerIsOn();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btnTimer2_Click(object sender, EventArgs e)
        {
            ((frmMain)Parent.Parent).timer2Queue.Enabled = !((frmMain)Parent.Parent).timer2Queue.Enabled;
            SetControlsForTimerIsOn();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btnTimer3_Click(object sender, EventArgs e)
        {
            ((frmMain)Parent.Parent).timer3Delivery.Enabled = !((frmMain)Parent.Parent).timer3Delivery.Enabled;
            SetControlsForTimerIsOn();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btnTimer4_Click(object sender, EventArgs e)
        {
            ((frmMain)Parent.Parent).timer4DbChange.Enabled = !((frmMain)Parent.Parent).timer4DbChange.Enabled;
            SetControlsForTimerIsOn();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btnTimer6_Click(object sender, EventArgs e)
        {
            ((frmMain)Parent.Parent).timer6Performance.Enabled = !((frmMain)Parent.Parent).timer6Performance.Enabled;
            SetControlsForTimerIsOn();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btnTimer7_Click(object sender, EventArgs e)
        {
            ((frmMain)Parent.Parent).timer7Service.Enabled = !((frmMain)Parent.Parent).timer7Service.Enabled;
            SetControlsForTimerIsOn();
        }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btnTimer1NextIn_Job_Click(object sender, EventArgs e)
        {
            frmMain m = (frmMain)Parent.Parent;
            frmJob j = (frmJob)m.GetMdiChild(typeof(frmJob), false);

            // Uses the same lookup as SetControlsForTimerIsOn, so the timer toggled here is the
            // one whose state the caption shows.
            j.timer1NextIn.Enabled = !j.timer1NextIn.Enabled;
            SetControlsForTimerIsOn();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btntimer2UpdateModstamp_Click(object sender, EventArgs e)
        {
            frmMain m = (frmMain)Parent.Parent;
            frmJob j = (frmJob)m.GetMdiChild(typeof(frmJob), false);

            j.timer2UpdateModstamp.Enabled = !j.timer2UpdateModstamp.Enabled;
            SetControlsForTimerIsOn();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btntimer3PerformanceFun_Click(object sender, EventArgs e)
        {
            frmMain m = (frmMain)Parent.Parent;
            frmJob j = (frmJob)m.GetMdiChild(typeof(frmJob), false);

            j.timer3PerformanceFun.Enabled = !j.timer3PerformanceFun.Enabled;
            SetControlsForTimerIsOn();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Re-reads the timers without changing any, useful when they were switched elsewhere
            // while this panel stayed open.
            SetControlsForTimerIsOn();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
            // When disposing is false only the base class cleans up; components is disposed only
            // on an explicit Dispose and only if it was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
