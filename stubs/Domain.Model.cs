// Stand-in for the maker's Solribex.Domain.Model library (no registry serves it),
// written from this library's calls: only the members that the aggregates and repositories use.
namespace Solribex.Domain.Model
{
    /// <summary>Base of an aggregate: holds its identity.</summary>
    public abstract class EntityBase<TIdentity>
    {
        protected EntityBase(TIdentity identity)
        {
            this.Identity = identity;
        }

        public TIdentity Identity { get; }
    }

    /// <summary>What a change of an aggregate returns.</summary>
    public sealed class DomainEventCollection
    {
    }

    /// <summary>The unit of work that a repository call joins.</summary>
    public class WorkContext
    {
    }
}
