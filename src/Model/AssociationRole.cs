namespace Vector.VelroNo.EcuExConverter.DataServer.Model
{
    /// <summary>
    /// Base type for the role tag passed with a reference; it holds no data of its own.
    /// </summary>
    internal abstract class AssociationRole
    {
        /// <summary>
        /// Protected constructor to prevent creation of intances from this class
        /// </summary>
        protected AssociationRole () {
        }
    }
}
