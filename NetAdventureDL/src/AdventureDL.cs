/*
 * Loads a typed DataSet from storage.xml in a configured folder and writes it back; each fill
 * clears the set and rereads the whole file, discarding unsaved changes.
 */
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
			// When reading StoragePath throws, the empty path leaves a relative storage.xml,
			// resolved against the working directory.
			FileStorage = Path.Combine(StoragePath, "storage.xml");
		}
		public void FillCategoryList()
		{
			DSetAdventure.Clear();
			DSetAdventure.ReadXml(FileStorage);
		}
		public void FillAdventuresByCategory(string Category)
		{
			DSetAdventure.Clear();
			DSetAdventure.ReadXml(FileStorage);
		}
		public void CommitData()
		{
			DSetAdventure.WriteXml(FileStorage);
		}
	}
}
