using System;
using System.Collections.Generic;
using System.Text;
using GenTool_CsDataServerDomAsr.Iface;
using Vector.VelroNo.EcuExConverter.DataServer.Visitor.FirstPass;
using Asr4 = GenTool_CsDataServerDomAsr4.Iface;

#region Disable StyleCop warnings
//We dont need any comments for EnumValues.
#pragma warning disable SA1602
#endregion

namespace Vector.VelroNo.EcuExConverter.DataServer.Model
{
    /// <summary>
    /// The AutosarModel class is a container for all ARObjects in the source and target model.
    /// </summary>
    internal sealed class AutosarModel
    {

        #region Enums
        /// <summary>
        /// Enum used to indicate a specific role in the references.
        /// </summary>
        internal enum RoleEnum
        {
            /// <summary>
            /// iSignalInIPdu
            /// </summary>
            iSignalInIPdu,

        }
        #endregion

        #region Fields
        /// <summary>
        /// packages dictionary
        /// </summary>
        private Dictionary<string, IARPackage> m_packages;
        /// <summary>
        /// referrables dictionary
        /// </summary>
        private Dictionary<string, IIdentifiable> m_referrables;
        /// <summary>
        /// systemSignals dictionary
        /// </summary>
        private Dictionary<string, ISystemSignal> m_systemSignals;
        /// <summary>
        /// physicalChannels dictionary
        /// </summary>
        private Dictionary<string, IPhysicalChannel> m_physicalChannels;
        /// <summary>
        /// nmPdu dictionary
        /// </summary>
        private Dictionary<string, INmPdu> m_nmPdus;

        /// <summary>
        /// references dictionary
        /// </summary>
        private Dictionary<String, RoleEnum> m_references;
        /// <summary>
        /// dataConstraint dictionary, holds all RangeConstr's and ValueConstr's for the source model
        /// </summary>
        private Dictionary<String, DataConstr> m_dataConstraints;
        /// <summary>
        /// Holds references between system signals and iSignals
        /// </summary>
        private Dictionary<ISystemSignal, List<Asr4.IISignal>> m_systemSignalToISignal;
        /// <summary>
        /// List of lin slaves.
        /// </summary>
        private Dictionary<string, IEcuInstance> m_linSlaves;
        /// <summary>
        /// The system signals that already got a data type, by path.
        /// </summary>
        private Dictionary<string, int> m_dataTypeCache;

        #endregion

        #region Constructors
        /// <summary>
        /// Instantiates a new autosar model
        /// </summary>
        internal AutosarModel()
        {
            m_packages = new Dictionary<String, IARPackage>();
            m_referrables = new Dictionary<string, IIdentifiable>();
            m_references = new Dictionary<string, RoleEnum>();
            m_systemSignals = new Dictionary<string, ISystemSignal>();
            m_physicalChannels = new Dictionary<string, IPhysicalChannel>();
            m_nmPdus = new Dictionary<string, INmPdu>();
            m_dataConstraints = new Dictionary<string, DataConstr>();
            m_linSlaves = new Dictionary<string, IEcuInstance>();
            m_systemSignalToISignal = new Dictionary<ISystemSignal, List<Asr4.IISignal>>();
            m_dataTypeCache = new Dictionary<string, int>();
        }
        #endregion

        #region Methods
        /// <summary>
        /// Adds a new reference in the model for a system signal and its iSignal.
        /// </summary>
        /// <param name="systemSignal">System signal.</param>
        /// <param name="iSignal">ISignal.</param>
        internal void AddSignalReference(ISystemSignal systemSignal, Asr4.IISignal iSignal)
        {
            // A system signal may be linked to several ISignals, so repeated calls append to one
            // list rather than replacing it.
            if (this.m_systemSignalToISignal.ContainsKey(systemSignal))
            {
                List<Asr4.IISignal> iSignalList;
                if (this.m_systemSignalToISignal.TryGetValue(systemSignal, out iSignalList))
                {
                    iSignalList.Add(iSignal);
                    // Removing and re-adding stores the same list instance again, so the mapping
                    // ends up unchanged apart from the appended ISignal.
                    this.m_systemSignalToISignal.Remove(systemSignal);
                    this.m_systemSignalToISignal.Add(systemSignal, iSignalList);
                }
            }
            else
            {
                // The first ISignal for a system signal starts a new one-element list.
                List<Asr4.IISignal> iSignals = new List<Asr4.IISignal>();
                iSignals.Add(iSignal);
                this.m_systemSignalToISignal.Add(systemSignal, iSignals);
            }
        }
        /// <summary>
        /// Returns the ISignal based on a system signal.
        /// </summary>
        /// <param name="systemSignal">Signal.</param>
        /// <returns>IISignal if found, else empty list.</returns>
        internal List<Asr4.IISignal> GetSignalReference(ISystemSignal systemSignal)
        {
            List<Asr4.IISignal> iSignals;

            // Callers always get a list; an unknown system signal yields a fresh empty list that
            // is not stored in the model.
            if (this.m_systemSignalToISignal.TryGetValue(systemSignal, out iSignals))
            {
             return iSignals;
            }
            return new List<Asr4.IISignal>();
        }

        /// <summary>
        /// Adds a package to the package collection.
        /// </summary>
        /// <param name="package"><code>IARPackage</code> to be added</param>
        /// <param name="qualifiedName"><code>QualifiedName</code> of the specified package. 
        /// It has to be a the (pseudo) absolute path (from one of the top level package(s)) to the destination expressed as simple string</param>
        internal void AddPackage(IARPackage package, string qualifiedName) 
        {
            // Dictionary.Add throws on a duplicate qualified name, so each package path may be
            // registered only once.
            m_packages.Add(qualifiedName, package);
        }

        /// <summary>
        /// Adds the specified element to the container.
        /// </summary>
        /// <param name="element">Element to be added</param>
        /// <param name="qualifiedName"><code>QualifiedName</code> of the specified element</param>
        internal void AddElement(IIdentifiable element, string qualifiedName)
        {
            // Duplicate qualified names throw here before any of the typed lookups below are
            // filled, so the typed dictionaries never hold an element missing from the
            // referrables.
            m_referrables.Add(qualifiedName, element);
            // Construct lists of system signals and physical channels for easy lookup
            ISystemSignal systemSignal = element as ISystemSignal;
            // One element can land in several typed lookups if it implements more than one of
            // these interfaces, all under the same qualified name.
            if (systemSignal != null)
            {
                this.SystemSignals.Add(qualifiedName, systemSignal);
            }
            IPhysicalChannel physicalChannel = element as IPhysicalChannel;
            if (physicalChannel != null)
            {
                this.PhysicalChannels.Add(qualifiedName, physicalChannel);                
            }
            INmPdu nmPdu = element as INmPdu;
            if (nmPdu != null)
            {
                this.NmPdus.Add(qualifiedName, nmPdu);
            }
        }

        /// <summary>
        /// Adds a new reference.
        /// </summary>
        internal void AddReference()
        {

        }

        /// <summary>
        /// Returns the object corresponding to the specified qualified name (The complete path to one object).
        /// </summary>
        /// <param name="qualifiedName">The specified qualified name</param>
        /// <returns>The element with the proper qualified name or null if not found.</returns>
        internal IIdentifiable GetElement(String qualifiedName)
        {
            IIdentifiable result = null;
            // Unknown names return null rather than throwing, unlike the Add methods.
            if (m_referrables.ContainsKey(qualifiedName))
            {
                m_referrables.TryGetValue(qualifiedName, out result);
            }
            return result;

        }
        /// <summary>
        /// Returns the package object corresponding to the specified qualified name (The complete path to one object).
        /// </summary>
        /// <param name="qualifiedName">The specified qualified name</param>
        /// <returns>The ARPackage with the proper qualified name or null if not found.</returns>
        internal IARPackage GetPackage(String qualifiedName)
        {
            IARPackage result = null;
            if (m_packages.ContainsKey(qualifiedName))
            {
                m_packages.TryGetValue(qualifiedName, out result);
            }
            return result;

        }

        /// <summary>
        /// Returns all referrables found in the model analysis.
        /// </summary>
        internal Dictionary<string, IIdentifiable> Referrables
        {
            get
            {
                return m_referrables;
            }
        }

        /// <summary>
        /// Gets a collection of system signals collected in model analysis
        /// </summary>
        internal Dictionary<string, ISystemSignal> SystemSignals
        {
            get
            {
                return m_systemSignals;
            }
            private set
            {
                m_systemSignals = value;
            }
        }

        /// <summary>
        /// Gets the paths of the system signals that already got a data type in this conversion
        /// </summary>
        internal Dictionary<string, int> DataTypeCache
        {
            get
            {
                return m_dataTypeCache;
            }
        }

        /// <summary>
        /// Gets a collection of physical channel elements collected in model analysis
        /// </summary>
        public Dictionary<string, IPhysicalChannel> PhysicalChannels
        {
            get
            {
                return m_physicalChannels;
            }
            private set
            {
                m_physicalChannels = value;
            }
        }

        /// <summary>
        /// Gets a collection of nm pdu elements collected in model analysis
        /// </summary>
        public Dictionary<string, INmPdu> NmPdus
        {
            get
            {
                return m_nmPdus;
            }
            private set
            {
                m_nmPdus = value;
            }
        }
        /// <summary>
        /// Returns the package which containes the specified element
        /// </summary>
        /// <param name="packageableElement">The element for which the package is requested</param>
        /// <returns>The package </returns>
        internal IARPackage GetPackageOfElement(IPackageableElement packageableElement)
        {
            // A parent that is not a package gives null.
            IARPackage package = packageableElement.Parent as IARPackage;
            return package;
        }

        /// <summary>
        /// Adds the RangeConstr or ValueConstr.
        /// </summary>
        /// <param name="key">the registration key</param>
        /// <param name="dataConstr">data constraint</param>
        public void AddDataConstr(String key, DataConstr dataConstr)
        {
            // Adding an existing key throws, so each constraint key may be registered only once.
            m_dataConstraints.Add(key, dataConstr);
        }

        /// <summary>
        /// Gets the RangeConstr or ValueConstr.
        /// </summary>
        /// <param name="key">the registration key</param>
        /// <returns></returns>
        public DataConstr GetDataConstr(String key)
        {
            DataConstr dataConstr = null;

            // A missing key yields null instead of an exception.
            if (!m_dataConstraints.TryGetValue(key, out dataConstr))
            {
                return null;
            }

            return dataConstr;
        }

        /// <summary>
        /// Adds a new Lin slave.
        /// </summary>
        /// <param name="ecu">The ECU to add (needs to be a confirmed slave).</param>
        public void AddLinSlave(IEcuInstance ecu)
        {
            // ECUs are keyed by their path; an ECU with several LIN slave controllers is
            // registered once.
            m_linSlaves[ecu.AsrPath] = ecu;
        }

        /// <summary>
        /// Gets if a certain ECU is registered as Lins slave.
        /// </summary>
        /// <param name="ecu">The ECU to confirm.</param>
        /// <returns>true if registered.</returns>
        public bool IsLinSlave(IEcuInstance ecu)
        {
            // Membership is by path, not by object identity.
            return m_linSlaves.ContainsKey(ecu.AsrPath);
        }
        
        /// <summary>
        /// Gets or sets a collection of LIN slave elements collected in model analysis.
        /// </summary>
        public Dictionary<string, IEcuInstance> LinSlaves
        {
            get
            {
                return m_linSlaves;
            }
            private set
            {
                m_linSlaves = value;
            }
        }
        #endregion
    }
}
