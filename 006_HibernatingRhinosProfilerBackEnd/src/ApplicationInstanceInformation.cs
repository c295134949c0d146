/*
 * Identity record for one profiled application instance. Equals and GetHashCode use only Id, so
 * two instances with the same Id but a different Name or different flags compare equal and land in
 * the same hash bucket.
 */
namespace HibernatingRhinos.Profiler.BackEnd
{
    using System;
    using Bridge;

    public class ApplicationInstanceInformation : IProfiledApplicationIdentity
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public bool IsProductionApplication { get; set; }
        public bool IsDetached { get; set; }

        public ApplicationInstanceInformation()
        {
        }

        public ApplicationInstanceInformation(Guid id, string name)
        {
            Id = id;
            Name = name;
        }

        public override bool Equals(object obj)
        {
            // Only another ApplicationInstanceInformation can be equal; a null or any other type
            // gives false.
            var other = obj as ApplicationInstanceInformation;
            if (other == null)
            {
                return false;
            }
            return Id == other.Id;
        }

        public override int GetHashCode()
        {
            return Id.GetHashCode();
        }
    }
}
