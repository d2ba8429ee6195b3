/*
 * Drives the upload dialogs under /system_dntb with an unsigned Browser, posting files through
 * multipart PostBack, then checks the returned HTML and the files on disk in UpLoadFolder. The
 * dialog tests cover the file list, select-all, rename and delete; refusals by type and size, in
 * Chinese and English; inline script syntax via node; image thumbnails and the watermark; and
 * fetching a remote image. Test images come from a small built-in PNG writer, which emits stored
 * (uncompressed) deflate blocks, an Adler-32 trailer and CRC-32 chunks, so no image library is
 * needed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Xunit;

public class UploadTests
{
    /// <summary>
    /// Db.File sits in App_Data, so going up two directory levels gives www, and the upload folder
    /// lies under it.
    /// </summary>
    private static readonly string UploadRoot = Path.Combine(Path.GetDirectoryName(Path.GetDirectoryName(Db.File)), "UpLoadFolder");

    /// <summary>A small PNG made by the test's own encoder (one color, stored without compression).</summary>
    private static byte[] Png(int width, int height)
    {
        var raw = new MemoryStream();
        // Each scanline is a filter byte 0 followed by 3 RGB bytes per pixel; 160x120 gives 481
        // bytes per row and 57720 in all.
        for (int y = 0; y < height; y++) { raw.WriteByte(0); for (int x = 0; x < width; x++) raw.Write(new byte[] { 40, 90, 200 }); }
        byte[] pixels = raw.ToArray();
        var z = new MemoryStream();
        // zlib header, then stored deflate blocks of at most 65535 bytes each; 57720 bytes fit in
        // one block, marked final.
        z.Write(new byte[] { 0x78, 0x01 });
        for (int i = 0; i < pixels.Length; i += 65535)
        {
            int n = Math.Min(65535, pixels.Length - i);
            z.WriteByte((byte)(i + n == pixels.Length ? 1 : 0));
            // LEN and its one's complement NLEN, as stored blocks require.
            z.Write(BitConverter.GetBytes((ushort)n)); z.Write(BitConverter.GetBytes((ushort)~n));
            z.Write(pixels, i, n);
        }
        uint a = 1, b = 0;
        // Adler-32 over the uncompressed bytes modulo 65521, written most significant byte first
        // after the blocks, as zlib requires.
        foreach (byte p in pixels) { a = (a + p) % 65521; b = (b + a) % 65521; }
        z.Write(BigEndian((b << 16) | a));
        var png = new MemoryStream();
        png.Write(new byte[] { 137, 80, 78, 71, 13, 10, 26, 10 });
        // Bit depth 8 and colour type 2 (RGB), with compression, filter and interlace all 0,
        // matching the 3 bytes per pixel written above.
        Chunk(png, "IHDR", BigEndian((uint)width).Concat(BigEndian((uint)height)).Concat(new byte[] { 8, 2, 0, 0, 0 }).ToArray());
        Chunk(png, "IDAT", z.ToArray());
        Chunk(png, "IEND", new byte[0]);
        return png.ToArray();
    }

    private static byte[] BigEndian(uint v) => new[] { (byte)(v >> 24), (byte)(v >> 16), (byte)(v >> 8), (byte)v };

    private static void Chunk(Stream s, string type, byte[] data)
    {
        byte[] body = Encoding.ASCII.GetBytes(type).Concat(data).ToArray();
        uint crc = 0xFFFFFFFF;
        // CRC-32 over type and data, starting from all ones and complemented at the end; the
        // negated low bit forms a mask that applies the reflected polynomial only when that bit is
        // set.
        foreach (byte x in body) { crc ^= x; for (int k = 0; k < 8; k++) crc = (crc >> 1) ^ (0xEDB88320 & (uint)-(int)(crc & 1)); }
        // The length counts the data only, not the type bytes.
        s.Write(BigEndian((uint)data.Length)); s.Write(body); s.Write(BigEndian(~crc));
    }

    private static Browser Dialog(string page)
    {
        // Chinese Accept-Language makes refusal messages come back in Chinese, as the Theory cases
        // expect.
        var b = new Browser("zh-CN");
        b.Get("/system_dntb/" + page);
        return b;
    }

    private static string Upload(Browser b, string name, byte[] data) =>
        b.PostBack(new Dictionary<string, string> { ["uploadBtn"] = "上传" }, null, ("FileUpload1", name, data));

    private static string FilePath(string html) =>
        Regex.Match(Regex.Match(html, "<input[^>]*id=\"file_path\"[^>]*>").Value, "value=\"([^\"]*)\"").Groups[1].Value;

    /// <summary>
    /// Joins the text of every span whose id contains ListID, so Contains checks depend on the
    /// unique tag in each name.
    /// </summary>
    private static string ListedNames(string html) => string.Join(",", Regex.Matches(html, "<span id=\"[^\"]*ListID[^\"]*\"[^>]*>([^<]*)</span>").Select(m => m.Groups[1].Value));

    [Fact]
    public void FileDialogUploadsListsRenamesDeletesAndTicksAll()
    {
        // Uploaded files stay on disk between runs, so each run's names carry a fresh tag.
        string tag = Guid.NewGuid().ToString("N").Substring(0, 8);
        var b = Dialog("uploadFile.aspx");
        Upload(b, "a" + tag + ".txt", Encoding.UTF8.GetBytes("first file"));
        Upload(b, "b" + tag + ".txt", Encoding.UTF8.GetBytes("second"));
        Assert.Contains("a" + tag + ".txt", ListedNames(b.Html));
        Assert.Contains("b" + tag + ".txt", ListedNames(b.Html));
        // "first file" is 10 UTF-8 bytes, so its row should show 10 Bytes.
        Assert.Contains(">10 Bytes<", b.Html);
        Assert.Contains("/UpLoadFolder/files/b" + tag + ".txt", b.Html);
        Assert.Contains(DateTime.Now.ToString("d MMMM yyyy", System.Globalization.CultureInfo.InvariantCulture), b.Html);

        b.PostBack(new Dictionary<string, string> { ["selectAllBtn"] = "全选" });
        // Select-all must tick exactly one checkbox per listed row.
        Assert.Equal(Regex.Matches(b.Html, "ListID").Count, Regex.Matches(b.Html, "type=\"checkbox\"[^>]*name=\"[^\"]*check\"[^>]*checked").Count);

        // Finds the checkbox whose next cell's span starts with the a file's name, tying the row's
        // field name to that file.
        string row = Regex.Match(b.Html, "name=\"(File_List\\$\\w+\\$check)\"[^>]*/>\\s*</td>\\s*<td[^>]*>\\s*<span[^>]*>a" + tag).Groups[1].Value;
        Assert.NotEqual("", row);
        // After select-all the HTML has every box checked, so each one is mapped to null to drop
        // it, and only the target row is ticked for rename.
        var untick = Regex.Matches(b.Html, "name=\"(File_List\\$\\w+\\$check)\"").ToDictionary(m => m.Groups[1].Value, m => (string)null);
        untick[row] = "on";
        untick["editBtn"] = "重命名";
        b.PostBack(untick);
        string editName = Regex.Match(b.Html, "name=\"([^\"]*editName)\"").Groups[1].Value;
        // In edit mode the row shows an editName box and an editBtn labelled 编辑, and posting both
        // applies the new name.
        string update = Regex.Match(b.Html, "name=\"([^\"]*editBtn)\" value=\"编辑\"").Groups[1].Value;
        b.PostBack(new Dictionary<string, string> { [editName] = "c" + tag + ".txt", [update] = "编辑" });
        Assert.True(File.Exists(Path.Combine(UploadRoot, "files", "c" + tag + ".txt")));
        Assert.False(File.Exists(Path.Combine(UploadRoot, "files", "a" + tag + ".txt")));

        // The row is looked up again in the new HTML, so only the b file is ticked for delete.
        row = Regex.Match(b.Html, "name=\"(File_List\\$\\w+\\$check)\"[^>]*/>\\s*</td>\\s*<td[^>]*>\\s*<span[^>]*>b" + tag).Groups[1].Value;
        b.PostBack(new Dictionary<string, string> { [row] = "on", ["deleteBtn"] = "删除" });
        Assert.False(File.Exists(Path.Combine(UploadRoot, "files", "b" + tag + ".txt")));
        Assert.DoesNotContain("b" + tag, ListedNames(b.Html));
    }

    [Theory]
    [InlineData("uploadFile.aspx", "x.exe", 10, "不允许上传此类型的文件！")]
    [InlineData("uploadFile.aspx", "big.txt", 300 * 1024, "文件超过了单个文件的大小限制！")]
    [InlineData("uploadImg.aspx", "x.txt", 10, "不允许上传此类型的文件！")]
    [InlineData("uploadMedia.aspx", "x.jpg", 10, "不允许上传此类型的文件！")]
    [InlineData("uploadMedia.aspx", "big.mp3", 600 * 1024, "文件超过了单个文件的大小限制！")]
    public void WrongTypeAndOversizeAreRefused(string page, string name, int size, string message)
    {
        var b = Dialog(page);
        string before = ListedNames(b.Html);
        // Zero-filled content: only the name and length matter. An unchanged list afterwards shows
        // the refused file was not stored.
        Upload(b, name, new byte[size]);
        Assert.Contains(message, b.Html);
        Assert.Equal(before, ListedNames(b.Html));
    }

    [Fact]
    public void FileDialogScriptsParseAndFindIsIeLoaded()
    {
        string html = Dialog("uploadFile.aspx").Html;
        Assert.True(html.IndexOf("JS/dialog.js") < html.IndexOf("if(is_ie)"));
        foreach (Match m in Regex.Matches(html, "<script[^>]*>(.*?)</script>", RegexOptions.Singleline))
        {
            string file = Path.GetTempFileName() + ".js";
            File.WriteAllText(file, m.Groups[1].Value);
            // Each inline script body is written to a temporary file and syntax-checked by node,
            // and stderr becomes the failure message.
            var node = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("node", "--check " + file) { RedirectStandardError = true });
            string error = node.StandardError.ReadToEnd();
            node.WaitForExit();
            File.Delete(file);
            Assert.True(node.ExitCode == 0, error);
        }
    }

    [Fact]
    public void RefusalSpeaksTheDialogsLanguage()
    {
        var b = new Browser("en-US");
        b.Get("/system_dntb/uploadFile.aspx");
        Upload(b, "x.exe", new byte[10]);
        Assert.Contains("Files of this type may not be uploaded!", b.Html);
    }

    [Fact]
    public void ImageGetsItsThumbnailAndTheWatermark()
    {
        var b = Dialog("uploadImg.aspx");
        // The watermark option is on by default in the image dialog.
        Assert.Contains("id=\"config_watermarkText\" name=\"config_watermarkText\" value=\"true\"", b.Html);
        byte[] plain = Png(160, 120);
        Upload(b, "photo.png", plain);
        string url = FilePath(b.Html);
        // Stored images get a 17-digit name, and the thumbnail sits beside them with an _s suffix.
        Assert.Matches("^/UpLoadFolder/images/\\d{17}\\.png$", url);
        string file = Path.Combine(UploadRoot, "images", Path.GetFileName(url));
        string thumb = Path.Combine(UploadRoot, "images", Path.GetFileNameWithoutExtension(url) + "_s.png");
        Assert.True(File.Exists(thumb));
        Assert.Contains(Path.GetFileName(thumb), ListedNames(b.Html));

        var stored = new Browser();
        stored.Get(url);
        // Bytes 1 to 3 of the PNG signature read as PNG even after text decoding.
        Assert.Equal("PNG", stored.Html.Substring(1, 3));
        // The watermark text changes pixels, so the stored image is no longer the plain one re-encoded.
        var unmarked = Dialog("uploadImg.aspx");
        // The same image is uploaded again with the watermark option turned off, for comparison.
        unmarked.PostBack(new Dictionary<string, string> { ["config_watermarkText"] = "false", ["uploadBtn"] = "上传" }, null, ("FileUpload1", "plain.png", plain));
        string plainUrl = FilePath(unmarked.Html);
        byte[] marked = File.ReadAllBytes(file), again = File.ReadAllBytes(Path.Combine(UploadRoot, "images", Path.GetFileName(plainUrl)));
        Assert.NotEqual(Convert.ToBase64String(again), Convert.ToBase64String(marked));
    }

    [Fact]
    public void RemoteImageIsFetchedIntoTheFolder()
    {
        var b = Dialog("uploadImg.aspx");
        // Choosing the remote option posts back through its radio item, which swaps the file input
        // for a URL box.
        b.PostBack(new Dictionary<string, string> { ["RadioButtonList1"] = "remote" }, "RadioButtonList1_1");
        Assert.Contains("name=\"remoteurl\"", b.Html);
        Assert.DoesNotContain("name=\"FileUpload1\"", b.Html);
        // The source is an image on the same site, so the fetch stays local.
        b.PostBack(new Dictionary<string, string> { ["remoteurl"] = Browser.BaseUrl + "/system_dntb/emot/2.gif", ["remoteupload"] = "上传" });
        string url = FilePath(b.Html);
        Assert.EndsWith(".gif", url);
        Assert.True(File.Exists(Path.Combine(UploadRoot, "images", Path.GetFileName(url))));
    }
}
