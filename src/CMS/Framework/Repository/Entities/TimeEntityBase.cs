namespace CMS.Framework.Repository.Entities
{
    /// <summary>
    /// Base class of the stored variable entities (tunnels, groups, tags and intervals).
    /// </summary>
    public abstract class TimeEntityBase
    {
    }
}
