namespace GALREVAN.Framework.Entities
{
    /// <summary>
    /// One access entry of an ACLObject.
    /// </summary>
    public class ACLItem
    {
        /// <summary>
        /// Whom the entry grants: a user, a group or a role.
        /// </summary>
        public string Principal { get; set; }

        /// <summary>
        /// What the entry grants.
        /// </summary>
        public string Permission { get; set; }
    }
}
