namespace Garvevio.Data.DataTransferObjects.ISignage
{
	// <summary>
    /// Enum to define the sensitivity levels for the Username_Appointments.
    /// </summary>
    public enum AppointmentSensitivity
    {
        /// <summary>
        /// Normal level (No visibility fields).
        /// </summary>
        Normal,

        /// <summary>
        /// Personal level (FirstName, LastName).
        /// </summary>
        Personal,

        /// <summary>
        /// Private level (FirstName, LastName, PhoneNumber, HomeAddress).
        /// </summary>
        Private,

        /// <summary>
        /// Confidential level (All visibility fields).
        /// </summary>
        Confidential
    }
}
