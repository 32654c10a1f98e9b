namespace Vector.VelroNo.EcuExConverter.DataServer.Model
{
	/// <summary>
	/// Role within a <see cref="ICanTpConnectionChannelAssociation"/>.
	/// </summary>
	internal enum CanTpConnectionChannelAssociationRoleEnum
	{
		/// <summary>
		/// Source of a CanTpConnection
		/// </summary>
		eSource,

		/// <summary>
		/// Target of a CanTpConnection
		/// </summary>
		eTarget,

		/// <summary>
		/// CanTp Flow Control Pdu
		/// </summary>
		eFlowControlPdu,

		/// <summary>
		/// CanTp Data Pdu
		/// </summary>
		eDataPdu
	}

	/// <summary>
	/// Source or target role within a <see cref="IFrameMappingAssociation"/>.
	/// </summary>
	internal enum FrameMappingAssociationRoleEnum
	{
		/// <summary>
		/// Source Frame.
		/// </summary>
		eSourceFrame,

		/// <summary>
		/// Target Frame.
		/// </summary>
		eTargetFrame
	}

	/// <summary>
	/// Source or target role within a <see cref="IISignalMappingAssociation"/>.
	/// </summary>
	internal enum ISignalMappingAssociationRoleEnum
	{
		/// <summary>
		/// Source signal
		/// </summary>
		eSourceSignal,

		/// <summary>
		/// Target signal
		/// </summary>
		eTargetSignal
	}

	/// <summary>
	/// Role within a <see cref="ILinTpConnectionChannelAssociation"/>.
	/// </summary>
	internal enum LinTpConnectionChannelAssociationRoleEnum
	{
		/// <summary>
		/// Participant of a LinTpConnection
		/// </summary>
		eSource,

		/// <summary>
		/// Participant of a LinTpConnection
		/// </summary>
		eTarget,

		/// <summary>
		/// Lin FlowControl Pdu
		/// </summary>
		eFlowControl,

		/// <summary>
		/// Lin Data Pdu
		/// </summary>
		eDataPdu
	}
}
