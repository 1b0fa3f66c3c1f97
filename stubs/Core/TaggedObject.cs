/*
 * Stand-in for the host application's core assemblies, which can't be had here: the base of every
 * object that the host names by a tag. Written from the callers in src/; only the members they use.
 */
namespace NXOpen
{
    /// <summary>
    /// Built by NXObjectManager, which sets the tag and then runs the most derived initialize.
    /// </summary>
    public class TaggedObject
    {
        private Tag m_tag;

        protected internal TaggedObject()
        {
        }

        /// <summary>
        /// The tag that this object stands for.
        /// </summary>
        public Tag Tag
        {
            get
            {
                return m_tag;
            }
        }

        internal void SetTag(Tag tag)
        {
            m_tag = tag;
        }

        protected internal void initialize()
        {
        }
    }

    /// <summary>
    /// A tagged object of a part.
    /// </summary>
    public class NXObject : TaggedObject
    {
        protected internal NXObject()
        {
        }
    }

    /// <summary>
    /// A view of a part.
    /// </summary>
    public class View : NXObject
    {
        protected internal View()
        {
        }
    }

    /// <summary>
    /// The base of the host's builders.
    /// </summary>
    public class Builder : TaggedObject
    {
        protected internal Builder()
        {
        }
    }
}

namespace NXOpen.Features
{
    /// <summary>
    /// A feature of a part.
    /// </summary>
    public class Feature : NXObject
    {
        protected internal Feature()
        {
        }
    }
}

namespace NXOpen.Gateway
{
    /// <summary>
    /// The builder that exports an image of the graphics window.
    /// </summary>
    public class ImageExportBuilder : Builder
    {
        protected internal ImageExportBuilder()
        {
        }
    }
}

namespace NXOpen.Positioning
{
    /// <summary>
    /// Named by a using directive in src/ and by nothing else; holds no members.
    /// </summary>
    internal static class NamespaceMarker
    {
    }
}
