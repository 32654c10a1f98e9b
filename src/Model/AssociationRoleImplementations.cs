namespace Vector.VelroNo.EcuExConverter.DataServer.Model
{
    /// <summary>
    /// See the class documentation of base class <see cref="AssociationRole"/>
    /// Class <see cref="FrameMappingAssociationRole"/> derives from <see cref="AssociationRole" />
    /// </summary>
    internal sealed class FrameMappingAssociationRole : AssociationRole
    {
        /// <summary>
        /// Purpose of a frame mapping reference; it is set once in the constructor and can be
        /// changed later through Role.
        /// </summary>
        private FrameMappingAssociationRoleEnum m_role;

        internal FrameMappingAssociationRole(FrameMappingAssociationRoleEnum role)
        {
            Role = role;
        }

        public FrameMappingAssociationRoleEnum Role
        {
            get { return m_role; }
            set { m_role = value; }
        }
    }


    /// <summary>
    /// See the class documentation of base class <see cref="AssociationRole"/>
    /// Class <see cref="ISignalMappingAssociationRole"/> derives from <see cref="AssociationRole" />
    /// </summary>
    internal sealed class ISignalMappingAssociationRole : AssociationRole
    {
        /// <summary>
        /// Purpose of an ISignal mapping reference, stored the same way as for frame mappings.
        /// </summary>
        private ISignalMappingAssociationRoleEnum m_role;

        internal ISignalMappingAssociationRole(ISignalMappingAssociationRoleEnum role)
        {
            Role = role;
        }

        public ISignalMappingAssociationRoleEnum Role
        {
            get { return m_role; }
            set { m_role = value; }
        }
    }

    /// <summary>
    /// See the class documentation of base class <see cref="AssociationRole"/>
    /// </summary>
    /// <remarks>Class <see cref="CanTpConnectionChannelAssociationRole"/> derives from <see cref="AssociationRole" /></remarks>
    internal sealed class CanTpConnectionChannelAssociationRole : AssociationRole
    {
        /// <summary>
        /// Purpose of a CAN TP reference on a channel, telling references of the same target type
        /// apart.
        /// </summary>
        private CanTpConnectionChannelAssociationRoleEnum m_role;

        internal CanTpConnectionChannelAssociationRole(CanTpConnectionChannelAssociationRoleEnum role)
        {
            Role = role;
        }

        public CanTpConnectionChannelAssociationRoleEnum Role
        {
            get { return m_role; }
            set { m_role = value; }
        }
    }

    /// <summary>
    /// See the class documentation of base class <see cref="AssociationRole"/>
    /// Class <see cref="LinTpConnectionChannelAssociationRole"/> derives from <see cref="AssociationRole" />
    /// </summary>
    internal sealed class LinTpConnectionChannelAssociationRole : AssociationRole
    {
        /// <summary>
        /// Purpose of a LIN TP reference: source, target, flow control or data PDU, as set by the
        /// LIN TP visitors.
        /// </summary>
        private LinTpConnectionChannelAssociationRoleEnum m_role;

        internal LinTpConnectionChannelAssociationRole(LinTpConnectionChannelAssociationRoleEnum role)
        {
            Role = role;
        }

        public LinTpConnectionChannelAssociationRoleEnum Role
        {
            get { return m_role; }
            set { m_role = value; }
        }
    }
}
