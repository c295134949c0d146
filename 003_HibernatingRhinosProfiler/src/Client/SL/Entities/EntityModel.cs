/*
 * Selectable view model built from an entity snapshot, taking its name as display name and a copy
 * of its identifiers.
 */
namespace HibernatingRhinos.Profiler.Client.SL.Entities
{
	using System;
	using System.Collections.Generic;
	using BackEnd.ModelBuilding;
	using Client.Infrastructure;

	[Serializable]
	public class EntityModel : SelectionBase
	{
	    private IList<string> identifiers;

	    public EntityModel(EntitySnapshot entitySnapshot)
        {
            DisplayName = entitySnapshot.Name;
            // Copying into a new list keeps later edits apart from the snapshot's collection.
            Identifiers = new List<string>(entitySnapshot.Identifiers);
        }

        public IList<string> Identifiers
	    {
	        get
	        {
	            return identifiers;
	        }
	        set
	        {
	            identifiers = value;
	            NotifyOfPropertyChange(() => Identifiers);
	        }
	    }
	}
}
