/*
 * Checks PhotosFolderComparer and the JSON that DataContractJsonSerializer makes for PhotosFolder
 * and BuildVersion. Write and Read convert through UTF-8 bytes in a MemoryStream, so each test can
 * compare exact text and then read that text back.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Json;
using System.Text;
using Photomesh.API.Interfaces;
using Xunit;

namespace Photomesh.API.Tests
{
  public class PhotosFolderTests
  {
    static string Write<T>(T value)
    {
      using (var stream = new MemoryStream())
      {
        new DataContractJsonSerializer(typeof(T)).WriteObject(stream, value);
        return Encoding.UTF8.GetString(stream.ToArray());
      }
    }

    static T Read<T>(string json)
    {
      using (var stream = new MemoryStream(Encoding.UTF8.GetBytes(json)))
        return (T)new DataContractJsonSerializer(typeof(T)).ReadObject(stream);
    }

    [Fact]
    public void DuplicatesDifferingInCaseAreDropped()
    {
      var folders = new[]
      {
        new PhotosFolder { Folder = "/data/Photos" },
        new PhotosFolder { Folder = "/DATA/photos" },
        new PhotosFolder { Folder = "/data/More" },
      };

      // Distinct keeps the first of equal items, so "/data/Photos" stays and "/DATA/photos" is
      // dropped.
      var distinct = folders.Distinct(new PhotosFolderComparer()).Select(f => f.Folder);

      Assert.Equal(new[] { "/data/Photos", "/data/More" }, distinct);
    }

    [Fact]
    public void DataContractNamesAreUnqualified()
    {
      var json = Write(new PhotosFolder { Folder = "Photos", Properties = "group=1" });
      // The exact text pins member names and order: members appear under their plain names with no
      // type hint, and reading back restores Properties.
      Assert.Equal("{\"Folder\":\"Photos\",\"Properties\":\"group=1\"}", json);
      Assert.Equal("group=1", Read<PhotosFolder>(json).Properties);

      var created = new DateTime(2026, 1, 2, 3, 4, 5, DateTimeKind.Utc);
      json = Write(new BuildVersion { Path = "Build_1", Name = "Build_1", CreatedAt = created });
      // The date text itself is not compared; only its place first and the names and order of the
      // members after it are pinned.
      Assert.StartsWith("{\"CreatedAt\":", json);
      Assert.EndsWith(",\"Name\":\"Build_1\",\"Path\":\"Build_1\"}", json);
      var read = Read<BuildVersion>(json);
      Assert.Equal("Build_1", read.Name);
      // ToUniversalTime makes the comparison hold whether the read value comes back as UTC or
      // local time.
      Assert.Equal(created, read.CreatedAt.ToUniversalTime());
    }
  }
}
