/*
 * Fills a target ILinCluster from a source LIN cluster. After the inherited communication-cluster
 * part, each ILinClusterConditional in LinClusterVariantList contributes its protocol name,
 * protocol version, speed and physical channels; entries of other types are skipped. A later
 * variant that specifies a scalar attribute overwrites the earlier value, so the last such variant
 * wins. Physical channels from all variants accumulate on the one target cluster.
 */
using GenTool_CsDataServerDomAsr;
using GenTool_CsDataServerDomAsr.Iface;
using GenTool_CsDataServerDomAsr4;
using Vector.VelroNo.EcuExConverter.DataServer.Model;
using Asr4 = GenTool_CsDataServerDomAsr4.Iface;

namespace Vector.VelroNo.EcuExConverter.DataServer.Visitor.FirstPass
{
    /// <summary>
    /// Decendant of <see cref="CommunicationClusterVisitor"/>.
    /// Automatically generated.
    /// </summary>
    internal sealed class LinClusterVisitor
      : CommunicationClusterVisitor
    {

        #region Private Attributes

                    
        ILinCluster m_linCluster3;
        
        #endregion Private Attributes


        #region Properties

        /// <summary>
        /// Gets or sets the read/write <see cref="ILinCluster"/>.
        /// </summary>
        ILinCluster LinCluster3
        {
            get { return m_linCluster3;}
            set { m_linCluster3 = value;}
        }

        #endregion


        #region C'tors and D'tors
        
        /// <summary>
        /// Initializes a new instance of the <see cref="LinClusterVisitor" /> class.
        /// </summary>
        /// <param name="importCheck">The import check.</param>
        /// <param name="owner">The owner.</param>
        /// <param name="element">The passed element.</param>
        public LinClusterVisitor(ImportCheck importCheck, IARObject owner, ILinCluster element)
        : base(importCheck, owner, element)
        { 
            LinCluster3 = element;
        }
        
        #endregion
              
         
        /// <summary>
        /// Visits an object of type "LinCluster"
        /// </summary>

        public override void VisitLinCluster(Asr4.ILinCluster obj)
        {
          VisitCommunicationCluster(obj);
          
          
          // attributes
          foreach(Asr4.IARObject aggregatedObj in obj.LinClusterVariantList)
      	  {
            Asr4.ILinClusterConditional varObj = aggregatedObj as Asr4.ILinClusterConditional;
      	  	if (varObj != null)      	              	
      	  	{
		  		// Only specified attributes are copied, so a variant lacking one does not clear a
		  		// value set by an earlier variant.
		  		if (varObj.ProtocolNameSpecified)
		  		{
		  			LinCluster3.ProtocolNameSpecified = true;
		  			LinCluster3.ProtocolName = varObj.ProtocolName;
		  		}
		  		if (varObj.ProtocolVersionSpecified)	
		  		{
		  			LinCluster3.ProtocolVersionSpecified = true;
		  			LinCluster3.ProtocolVersion = varObj.ProtocolVersion;
		  		}
		  		if (varObj.SpeedSpecified)	
		  		{
		  			LinCluster3.SpeedSpecified = true;
		  			// The speed is scaled by 1000 on the way in, so a source value of 20 is stored
		  			// as 20000.
		  			LinCluster3.Speed.UnsignedValue = varObj.Speed.UnsignedValue * 1000;
		  		}
		  		// A new target channel is created for each source channel, owned by the cluster
		  		// and filled by LinPhysicalChannelVisitor through Accept.
		  		foreach(Asr4.IPhysicalChannel physicalChannel4 in varObj.PhysicalChannelList)
		  		{
      	      		IPhysicalChannel target = LinCluster3.AddNewPhysicalChannel();
      	      		Asr4.IARObjectVisitor v = new LinPhysicalChannelVisitor(ImportCheck, LinCluster3, target);
              		physicalChannel4.Accept(v);
          		}
            }
      	  }
          
         }
         
                 
     }
}
