/*
 * Loaded customers are shown on the UI thread: the cursor is reset, and then the schedule and
 * publish groups are hidden when there are no customers. A single customer is shown in a label and
 * saved as the last selected one. Several customers are listed in a combo box sorted by name, with
 * the last-selected customer moved to the top.
 */
using Microsoft.Identity.Client;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO.Packaging;
using System.Linq;
using System.Net.Http.Headers;
using System.Windows.Forms;
using Microsoft.WindowsAPICodePack.Dialogs;
using System.Runtime.Serialization.Json;
using System.Security.Policy;

namespace Garvevio.UI.WPF.PowerPointPublisher
{
    public partial class PublishControl : UserControl
    {
        /// <summary>
        /// Each item is read dynamically and must expose CustomerName and CustomerID.
        /// </summary>
        private void OnCustomersGetCompleted(List<dynamic> customers)
        {
                // Invoke runs the body on the thread that owns the control and waits for it to
                // finish.
                Invoke(new Action(() =>
                {
                    this.Cursor = Cursors.Default;
                    this.Cursor = null;
                    if (customers.Count == 0)
                    {
                        gbSchedule.Visible = false;
                        gbPublish.Visible = false;
                        return;
                    }

                    if (customers.Count == 1)
                    {
                        cmbCustomer.DisplayMember = "CustomerName";
                        cmbCustomer.ValueMember = "CustomerID";
                        // The hidden combo box is still bound, so it holds the single customer
                        // too.
                        cmbCustomer.DataSource = new JArray(customers);

                        lblCustomer.Text = customers[0].CustomerName;
                        lblCustomer.Tag = customers[0].CustomerID;
                        lblCustomer.Visible = true;

                        cmbCustomer.Visible = false;

                        // The cast requires CustomerID to convert to int.
                        ConfigManager.dppConfig.LastSelectedCustomerId = (int)customers[0].CustomerID;
                    }
                    else
                    {
                        lblCustomer.Visible = false;
                        cmbCustomer.Visible = true;

                        cmbCustomer.DisplayMember = "CustomerName";
                        cmbCustomer.ValueMember = "CustomerID";

                        // Sorting before moving the match keeps the rest alphabetical: names C, A,
                        // B with B last selected become B, A, C.
                        customers = customers.OrderBy(x => x.CustomerName).ToList();
                        var lastCustomer = customers.Find(x => x.CustomerID == ConfigManager.dppConfig.LastSelectedCustomerId);
                        if (lastCustomer != null)
                        {
                            customers.Remove(lastCustomer);
                            customers.Insert(0, lastCustomer);

                        }

                        // The combo box selects its first row when bound, which is the
                        // last-selected customer when one was found.
                        cmbCustomer.DataSource = new JArray(customers);
                    }
                }));
            
        }
    }
}
