using System;
using System.IO;
using Xunit;
using NetAdventureDL;
using NetAdventureDL.DataSets;

namespace NetAdventureBuilder.Tests
{
	/// <summary>
	/// AdventureDL loads and saves the catalogue, here on a copy of storage.xml in the current folder.
	/// </summary>
	public class AdventureDLTests
	{
		[Fact]
		public void LoadsTheCatalogueAndSavesAChange()
		{
			string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
			Directory.CreateDirectory(dir);
			File.Copy(Path.Combine(Site.Root, "NetAdventureBuilder/src/storage.xml"), Path.Combine(dir, "storage.xml"));
			Environment.CurrentDirectory = dir;

			AdventureDL dl = new AdventureDL();
			dl.FillCategoryList();
			Assert.Equal(2, dl.DSet.Category.Count);
			Assert.Equal(4, dl.DSet.Package.Count);
			AdventureSchema.PackageRow pack = dl.DSet.Package.FindByPackageIDLocale("PACK-2", "en-US");
			Assert.Equal(1850.5, pack.Price);
			Assert.Equal(2, pack.GetActivityListRows().Length);

			pack.Price = 99;
			dl.CommitData();
			AdventureDL again = new AdventureDL();
			again.FillAdventuresByCategory("PACK-2");
			Assert.Equal(99, again.DSet.Package.FindByPackageIDLocale("PACK-2", "en-US").Price);

			// A store that can't be read is an error, not an empty catalogue that a commit would save over it
			Environment.CurrentDirectory = Directory.CreateDirectory(Path.Combine(dir, "empty")).FullName;
			Assert.Throws<FileNotFoundException>(() => new AdventureDL().FillCategoryList());
		}
	}
}
