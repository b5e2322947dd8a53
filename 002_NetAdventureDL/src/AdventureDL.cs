using System.Data;

using System.IO;
using System.Configuration;
using NetAdventureDL.DataSets;
namespace NetAdventureDL
{
	/// <summary>
	/// AdventureDL loads and saves adventures from files.
	/// </summary>
	public class AdventureDL
	{
		public AdventureSchema DSet { get { return DSetAdventure; } }
		AdventureSchema DSetAdventure = new AdventureSchema();
		string FileStorage;
		public AdventureDL()
		{
			AppSettingsReader ConfigurationReader = new AppSettingsReader();
			string StoragePath = "";
			try
			{
				StoragePath = ((string) ConfigurationReader.GetValue("StoragePath", typeof(string)));
			}
			catch {}
			FileStorage = Path. Combine (StoragePath, "storage.xml");
		}
		public void FillCategoryList()
		{
			try
			{
				DSetAdventure.ReadXml(FileStorage);
			}
			catch {}
		}
		public void FillAdventuresByCategory(string Category)
		{
			try
			{
				DSetAdventure.ReadXml(FileStorage);
			}
			catch {}
		}
		public void CommitData()
		{
		DSetAdventure.WriteXml(FileStorage);
		}
	}
}
