namespace Vector.VelroNo.EcuExConverter.DataServer.Model
{
	/// <summary>
	/// Utility class for naming conventions
	/// </summary>
	internal sealed class NamingUtility
	{
		/// <summary>
		/// Prevents a default instance of the <see cref="NamingUtility"/> class from being created.
		/// </summary>
		private NamingUtility()
		{
		}

		/// <summary>
		/// Gets the group signal suffix.
		/// </summary>
		/// <value>
		/// The group signal suffix.
		/// </value>
		public static string GroupSignalSuffix
		{
			get
			{
				// Suffix added to group signal names; changing it changes every generated group
				// signal name.
				return "_gs";
			}
		}

		/// <summary>
		/// Gets the signal triggering prefix.
		/// </summary>
		/// <value>
		/// The signal triggering prefix.
		/// </value>
		public static string SignalTriggeringPrefix
		{
			get
			{
				// Prefix of generated signal triggering names; changing it renames every generated
				// triggering.
				return "st";
			}
		}
	}
}
