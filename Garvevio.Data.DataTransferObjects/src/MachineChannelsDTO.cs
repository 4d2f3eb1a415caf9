/*
 * Describes a machine's channel subscription for WCF and can be built straight from a DataRow. The
 * DataRow constructor copies only columns that exist and are not DBNull and leaves every other
 * field at its default, so tables holding only some of the columns can still be mapped. CustomerID
 * and CustomerProfileID are filled this way but carry no DataMember, so they stay outside the wire
 * contract. MachineChannelSubscriptionDTO is a separate flat summary with integer file totals.
 */
using System;
using System.Runtime.Serialization;
using System.Data;

namespace Garvevio.Data.DataTransferObjects
{
    [DataContract(Name = "MachineChannelsDTO", Namespace = "http://www.Garvevio.net/GarvevioWCF/2008/09/29")]
    public class MachineChannelsDTO
    {
        public int CustomerProfileID
        {
            get { return customerProfileId; }
            set { customerProfileId = value; }
        }

        public int CustomerID
        {
            get { return customerID; }
            set { customerID = value; }
        }

        [DataMember]
        public int MachineID
        {
            get { return machineID; }
            set { machineID = value; }
        }

        [DataMember]
        public int ChannelID
        {
            get { return channelID; }
            set { channelID = value; }
        }

        [DataMember]
        public bool Subscribed
        {
            get { return subscribed; }
            set { subscribed = value; }
        }

        [DataMember]
        public string ChannelName
        {
            get { return channelName; }
            set { channelName = value; }
        }

        [DataMember]
        public string Channel
        {
            get { return channel; }
            set { channel = value; }
        }

        [DataMember]
        public string MediaPlan
        {
            get { return mediaPlan; }
            set { mediaPlan = value; }
        }

        [DataMember]
        public DateTime Updated
        {
            get { return updated; }
            set { updated = value; }
        }

        [DataMember]
        public string MediaFile
        {
            get { return mediaFile; }
            set { mediaFile = value; }
        }

        [DataMember]
        public int XPos
        {
            get { return xPos; }
            set { xPos = value; }
        }

        [DataMember]
        public int YPos
        {
            get { return yPos; }
            set { yPos = value; }
        }

        [DataMember]
        public int Width
        {
            get { return width; }
            set { width = value; }
        }

        [DataMember]
        public int Height
        {
            get { return height; }
            set { height = value; }
        }

        #region Private members
        private int machineID;
        private int channelID;
        private bool subscribed;
        private string channelName;
        private string channel;
        private string mediaPlan;
        /// <summary>
        /// Starts fifty years before construction. The DataRow constructor never sets it, and a
        /// deserialized instance whose data lacks this member gets DateTime.MinValue, because field
        /// initializers are skipped.
        /// </summary>
        private DateTime updated = DateTime.Now.AddYears(-50);
        private string mediaFile;
        private int xPos;
        private int yPos;
        private int width;
        private int height;
        private int customerProfileId;
        private int customerID;
        #endregion

        public MachineChannelsDTO()
        {

        }

        /// <summary>
        /// Each column is checked with Columns.Contains before IsNull, because IsNull throws
        /// ArgumentException for an unknown column name. A present but non-convertible value still
        /// throws from Convert, and a null dr fails on its first access.
        /// </summary>
        public MachineChannelsDTO(DataRow dr)
        {
            if (dr.Table.Columns.Contains("MachineID"))
            {
                // DBNull leaves machineID at 0. Example: a row with MachineID 42 stored as a long
                // sets 42, while one with DBNull leaves 0.
                if (!dr.IsNull("MachineID"))
                    machineID = Convert.ToInt32(dr["MachineID"]);
            }

            if (dr.Table.Columns.Contains("ChannelID"))
            {
                if (!dr.IsNull("ChannelID"))
                    channelID = Convert.ToInt32(dr["ChannelID"]);
            }

            if (dr.Table.Columns.Contains("CustomerID"))
            {
                if (!dr.IsNull("CustomerID"))
                    customerID = Convert.ToInt32(dr["CustomerID"]);
            }

            if (dr.Table.Columns.Contains("CustomerProfileID"))
            {
                if (!dr.IsNull("CustomerProfileID"))
                    customerProfileId = Convert.ToInt32(dr["CustomerProfileID"]);
            }

            // Convert.ToBoolean accepts bools, numbers (nonzero gives true) and "True"/"False"
            // strings, so a numeric 1 yields true. A missing column sets false explicitly and
            // DBNull leaves the default false, so both end the same.
            if (dr.Table.Columns.Contains("Subscribed"))
            {
                if (!dr.IsNull("Subscribed"))
                    subscribed = Convert.ToBoolean(dr["Subscribed"]);
            }
            else
                subscribed = false;

            // Stored through ToString, so a non-string column is kept in its text form.
            if (dr.Table.Columns.Contains("ChannelName"))
            {
                if (!dr.IsNull("ChannelName"))
                    channelName = dr["ChannelName"].ToString();
            }
        }
    }

    /// <summary>
    /// A flat subscription summary made of plain auto-properties with no DataRow constructor, so
    /// callers set every value themselves.
    /// </summary>
    [Serializable]
    [DataContract(Name = "MachineChannelSubscriptionDTO", Namespace = "http://www.Garvevio.net/GarvevioWCF/2008/09/29")]
    public class MachineChannelSubscriptionDTO
    {
        public int ChannelID { get; set; }
        public int CustomerId { get; set; }
        public int CustomerProfileId { get; set; }
        public string ChannelName { get; set; }
        public bool IsSubscribed { get; set; }
        public int TotalFiles { get; set; }
        public int TotalAvailable { get; set; } 
    }
}
