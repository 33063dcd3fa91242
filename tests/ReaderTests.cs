/*
 * Tests that read, pointed by the IDCARDCLOUD_URL environment variable at a stub file, returns its
 * text and fills the fields.
 */
using System;
using System.IO;
using IDCardCloud;
using Xunit;

public class ReaderTests
{
    [Fact]
    public void ReadFillsTheFieldsFromTheService()
    {
        // Resolved against the current working directory, not this source file.
        string card = Path.GetFullPath("../../../../stubs/card.json");
        Environment.SetEnvironmentVariable("IDCARDCLOUD_URL", card);
        var reader = new IDCardCloudReaderM();
        Assert.Equal(File.ReadAllText(card), reader.read());
        Assert.Equal("张三", reader.pname);
        Assert.Equal(1765700000, reader.ts);
    }
}
