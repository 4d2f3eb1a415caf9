using System;

namespace Garvevio.Utility
{
    /// <summary>
    /// ProcessInfoEventArgs is a custom EventArgs type. It contains the process name,
    /// executable path, id and parent id for a given process.
    /// </summary>
    public class ProcessInfoEventArgs : EventArgs
    {
        /// <summary>
        /// A plain data carrier with no validation. Unset fields stay null or 0.
        /// </summary>
        private string name;
        private string executablePath;
        private int id;
        private int parentId;

        #region Public Accessors

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public string ExecutablePath
        {
            get { return executablePath; }
            set { executablePath = value; }
        }

        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        public int ParentId
        {
            get { return parentId; }
            set { parentId = value; }
        }

        #endregion
    }
}
