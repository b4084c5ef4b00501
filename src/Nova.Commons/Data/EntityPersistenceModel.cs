using FluentNHibernate.Automapping;

namespace Nova.Commons.Data
{
	/// <summary>
	/// Maps the classes of the entity assemblies that have an Id, and nothing else they hold.
	/// </summary>
	public class EntityPersistenceModel : AutoPersistenceModel
	{
		public EntityPersistenceModel()
		{
			this.Where(type => type.IsClass && !type.IsAbstract && type.GetProperty("Id") != null);
		}
	}
}
