/*
 * Lets the user pick an activity from a combo box, shows the matching parameter control and keeps
 * a mission list fed by the add and delete events those three controls raise. Add replaces an
 * entry with the same Name or appends, Delete removes the first match, and both rebuild the
 * summary label. When Add is the only thing that fills the list, it holds at most one activity per
 * name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace DalsaBex.ALMELIA.UC
{
    public partial class WidgetActivity : UserControl
    {
        List<DalsaBex.DML.Activity> lActivities;
        List<DalsaBex.DML.Activity> MissionActivities;

        public WidgetActivity()
        {
            InitializeComponent();

            lActivities = new List<DalsaBex.DML.Activity>();
            lActivities.Add(new DalsaBex.DML.Activity("- Please select an activity -", " "));
            lActivities.Add(new DalsaBex.DML.Activities.Orientation());
            lActivities.Add(new DalsaBex.DML.Activities.Intensity());
            lActivities.Add(new DalsaBex.DML.Activities.Calibration());
            cbActivity.Items.AddRange(lActivities.ToArray());
            // Moving from no selection to index 0 raises SelectedIndexChanged, so the description
            // and visible controls are set before the constructor returns.
            cbActivity.SelectedIndex = 0;

            uC_Activity_Calibration.ehAdd += new Action<DalsaBex.DML.ActivityEventArgs>(Add);
            uC_Activity_Intensity.ehAdd += new Action<DalsaBex.DML.ActivityEventArgs>(Add);
            uC_Activity_Orientation.ehAdd += new Action<DalsaBex.DML.ActivityEventArgs>(Add);

            uC_Activity_Calibration.ehDelete += new Action<DalsaBex.DML.ActivityEventArgs>(Delete);
            uC_Activity_Intensity.ehDelete += new Action<DalsaBex.DML.ActivityEventArgs>(Delete);
            uC_Activity_Orientation.ehDelete += new Action<DalsaBex.DML.ActivityEventArgs>(Delete);

            // The list starts empty, so the first refresh sets the summary label to an empty
            // string.
            MissionActivities = new List<DalsaBex.DML.Activity>();
            refreshMissionActivities();
        }

        private void cbActivity_SelectedIndexChanged(object sender, EventArgs e)
        {
            // All three are hidden first so at most one stays visible; text matching none of the
            // three names leaves them all hidden.
            uC_Activity_Orientation.Hide();
            uC_Activity_Intensity.Hide();
            uC_Activity_Calibration.Hide();
            // The "TextChange" method wasn't used to prevent adding item in the combobox.
            if (cbActivity.Text == new DalsaBex.DML.Activities.Orientation().Name)
            {
                uC_Activity_Orientation.Show();
            }
            else if (cbActivity.Text == new DalsaBex.DML.Activities.Intensity().Name)
            {
                uC_Activity_Intensity.Show();
            }
            else if (cbActivity.Text == new DalsaBex.DML.Activities.Calibration().Name)
            {
                uC_Activity_Calibration.Show();
            }
            // The cast holds because the combo box is filled only with Activity objects in the
            // constructor.
            lbDescription.Text = ((DalsaBex.DML.Activity)cbActivity.SelectedItem).Description;
        }

        private void Add(DalsaBex.DML.ActivityEventArgs e)
        {
            // Matching is by Name only, so a re-added activity replaces the old entry in place and
            // keeps its position in the summary.
            for (int i = 0; i < MissionActivities.Count; ++i)
            {
                if (e.Activity.Name.Equals(MissionActivities[i].Name))
                {
                    MissionActivities[i] = e.Activity;
                    refreshMissionActivities();
                    return;
                }
            }
            // No entry had this name, so the activity goes to the end of the list.
            MissionActivities.Add(e.Activity);
            refreshMissionActivities();
        }

        private void Delete(DalsaBex.DML.ActivityEventArgs e)
        {
            // Only the first entry with a matching Name is removed; an unknown name changes
            // nothing and skips the refresh.
            for (int i = 0; i < MissionActivities.Count; ++i)
            {
                if (e.Activity.Name.Equals(MissionActivities[i].Name))
                {
                    MissionActivities.RemoveAt(i);
                    refreshMissionActivities();
                    return;
                }
            }
        }

        private void refreshMissionActivities()
        {
            string summary = string.Empty;
            foreach (DalsaBex.DML.Activity ac in MissionActivities)
            {
                // Each activity becomes one Name:Parameters line ended with CRLF, in list order.
                summary += ac.Name + ":" + ac.Parameters + "\r\n";
            }
            lbActivities.Text = summary;
        }

        /// <summary>
        /// Pairs a name with a user control; both fields are private and set only by the
        /// constructor.
        /// </summary>
        public class Activity
        {
            public Activity(string name, ref UserControl uc)
            {
                this.name = name;
                this.uc = uc;
            }

            System.Windows.Forms.UserControl uc;
            string name;
        }
    }
}
