// Stand-in for DotNetTextBox.UpLoad, the editor's upload dialog base (uploadImg, uploadFile,
// uploadMedia): settings from upload.config beside the dialogs, upload with type and size limits,
// automatic naming, thumbnails and watermarks for images, remote fetch, and the file list with
// rename, delete and select all.
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Web;
using System.Web.UI.WebControls;
using System.Xml;
using Image = System.Drawing.Image;

namespace DotNetTextBox
{
    public class UpLoad : System.Web.UI.Page
    {
        protected Label path, useSpace, space, maxSingleUploadSize;
        protected FileUpload FileUpload1;
        protected Button uploadBtn, remoteupload, selectAllBtn, deleteBtn, editBtn, canceloading;
        protected TextBox file_path, remoteurl, inputx, inputy;
        protected RadioButtonList RadioButtonList1;
        protected GridView File_List;
        protected HiddenField config_watermark, config_watermarkText, config_watermarkImages, config_watermarkImages_path,
            config_smallImages, config_smallImagesName, config_maxAllUploadSize, config_autoname, config_allowUpload,
            config_fileFilters, config_maxSingleUploadSize, config_fileListBox, config_watermarkImagesName, config_watermarkName,
            config_smallImagesType, config_smallImagesW, config_smallImagesH, config_type, config_watermakOption;

        private XmlElement settings;

        /// <summary>The dialog's kind, from its page name: image, media or file.</summary>
        private string Kind
        {
            get
            {
                string page = VirtualPathUtility.GetFileName(AppRelativeVirtualPath).ToLowerInvariant();
                return page.Contains("img") ? "image" : page.Contains("media") ? "media" : "file";
            }
        }

        private string Setting(string name)
        {
            if (settings == null)
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(Server.MapPath("~/system_dntb/upload.config"));
                settings = (XmlElement)doc.DocumentElement.SelectSingleNode(Kind);
            }
            return settings.GetAttribute(name);
        }

        private bool IsOn(string name) { return Setting(name) == "true"; }
        private long Kilobytes(string name) { return long.Parse(Setting(name)) * 1024; }
        private string FolderUrl { get { return VirtualPathUtility.ToAbsolute(Setting("folder")); } }
        private string folder;
        /// <summary>The upload folder on disk, made on first use in a request.</summary>
        private string Folder
        {
            get
            {
                if (folder == null)
                {
                    folder = Server.MapPath(Setting("folder"));
                    Directory.CreateDirectory(folder);
                }
                return folder;
            }
        }

        private static void Set(HiddenField field, string value) { if (field != null) field.Value = value; }

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            // Rows are keyed by file name. Mono's GridView reads an Update button's CommandArgument
            // as the row index, so the name the page puts there is moved to the key.
            File_List.DataKeyNames = new[] { "Name" };
            File_List.RowDataBound += delegate (object sender, GridViewRowEventArgs row)
            {
                Button update = row.Row.FindControl("editBtn") as Button;
                if (update != null) update.CommandArgument = "";
            };
        }

        // The dialogs' own head scripts ask is_ie before the form renders, so dialog.js comes first.
        protected override void Render(System.Web.UI.HtmlTextWriter writer)
        {
            writer.Write("<script type=\"text/javascript\" src=\"" + ResolveUrl("~/system_dntb/JS/dialog.js") + "\"></script>");
            base.Render(writer);
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            ClientScript.RegisterClientScriptInclude("upload", ResolveUrl("~/system_dntb/JS/upload.js"));
            if (!IsPostBack)
            {
                Set(config_type, Kind);
                Set(config_allowUpload, "true");
                Set(config_fileFilters, Setting("fileFilters"));
                Set(config_maxSingleUploadSize, Setting("maxSingleUploadSize"));
                Set(config_maxAllUploadSize, Setting("maxAllUploadSize"));
                Set(config_autoname, Setting("autoname"));
                Set(config_fileListBox, "true");
                Set(config_smallImages, Setting("smallImages"));
                Set(config_smallImagesName, Setting("smallImagesName"));
                Set(config_smallImagesType, "jpg");
                Set(config_smallImagesW, Setting("smallImagesW"));
                Set(config_smallImagesH, Setting("smallImagesH"));
                Set(config_watermark, Setting("watermarkImages"));
                Set(config_watermarkImages, Setting("watermarkImages"));
                Set(config_watermarkImages_path, Setting("watermarkImagesPath"));
                Set(config_watermarkImagesName, Path.GetFileName(Setting("watermarkImagesPath")));
                Set(config_watermarkText, Setting("watermarkText"));
                Set(config_watermarkName, Setting("watermarkName"));
                Set(config_watermakOption, "1");
                if (RadioButtonList1 != null)
                {
                    RadioButtonList1.Items[0].Text = ResourceManager.GetString("uploadlocal");
                    RadioButtonList1.Items[1].Text = ResourceManager.GetString("uploadremote");
                }
                foreach (Button button in new[] { uploadBtn, remoteupload })
                    if (button != null) button.Text = ResourceManager.GetString("upload");
                selectAllBtn.Text = ResourceManager.GetString("selectall");
                deleteBtn.Text = ResourceManager.GetString("delete");
                editBtn.Text = ResourceManager.GetString("rename");
                canceloading.Text = ResourceManager.GetString("cancel");
                BindList();
            }
        }

        /// <summary>Lists the upload folder (Name, creationtime, Length) and shows the space figures.</summary>
        private void BindList()
        {
            DataTable files = new DataTable();
            files.Columns.Add("Name", typeof(string));
            files.Columns.Add("creationtime", typeof(DateTime));
            files.Columns.Add("Length", typeof(long));
            long used = 0;
            foreach (FileInfo file in new DirectoryInfo(Folder).GetFiles().OrderBy(f => f.Name))
            {
                files.Rows.Add(file.Name, file.LastWriteTime, file.Length);
                used += file.Length;
            }
            File_List.DataSource = files;
            File_List.DataBind();
            path.Text = FolderUrl;
            useSpace.Text = (used / 1024) + "KB";
            space.Text = Math.Max(0, Kilobytes("maxAllUploadSize") - used) / 1024 + "KB";
            maxSingleUploadSize.Text = Setting("maxSingleUploadSize") + "KB";
        }

        private void Alert(string key)
        {
            ClientScript.RegisterStartupScript(GetType(), "alert", "alert('" + HttpUtility.JavaScriptStringEncode(ResourceManager.GetString(key)) + "');", true);
        }

        /// <summary>Checks type and size and stores the file; returns false with the refusal shown.</summary>
        private bool Save(string name, byte[] data)
        {
            string extension = Path.GetExtension(name).TrimStart('.').ToLowerInvariant();
            if (!Setting("fileFilters").Split('|').Contains(extension)) { Alert("errorfiletype"); return false; }
            if (data.LongLength > Kilobytes("maxSingleUploadSize")) { Alert("errorfilesize"); return false; }
            long used = new DirectoryInfo(Folder).GetFiles().Sum(f => f.Length);
            if (used + data.LongLength > Kilobytes("maxAllUploadSize")) { Alert("errorspace"); return false; }

            name = IsOn("autoname") ? DateTime.Now.ToString("yyyyMMddHHmmssfff") + "." + extension : Path.GetFileName(name);
            string file = Path.Combine(Folder, name);
            if (Kind == "image" && IsImage(extension))
            {
                // Drawn on a 32-bit copy: a GIF's indexed bitmap takes no Graphics.
                using (Image source = Image.FromStream(new MemoryStream(data)))
                using (Bitmap image = new Bitmap(source))
                {
                    Mark(image);
                    image.Save(file, Format(extension));
                    if (IsOn("smallImages")) Thumbnail(image, file, Format(extension));
                }
            }
            else
            {
                File.WriteAllBytes(file, data);
            }
            file_path.Text = FolderUrl + name;
            return true;
        }

        private static bool IsImage(string extension) { return new[] { "jpg", "jpeg", "gif", "png", "bmp" }.Contains(extension); }

        private static ImageFormat Format(string extension)
        {
            switch (extension)
            {
                case "gif": return ImageFormat.Gif;
                case "png": return ImageFormat.Png;
                case "bmp": return ImageFormat.Bmp;
                default: return ImageFormat.Jpeg;
            }
        }

        /// <summary>Draws the watermark text and image that the dialog has switched on, at X, Y.</summary>
        private void Mark(Image image)
        {
            bool text = config_watermarkText != null && config_watermarkText.Value == "true";
            bool picture = config_watermark != null && config_watermark.Value == "true" && File.Exists(Server.MapPath(Setting("watermarkImagesPath")));
            if (!text && !picture) return;
            int x, y;
            if (inputx == null || !int.TryParse(inputx.Text, out x)) x = 5;
            if (inputy == null || !int.TryParse(inputy.Text, out y)) y = Math.Max(0, image.Height - 20);
            using (Graphics g = Graphics.FromImage(image))
            {
                if (text)
                {
                    using (Font font = new Font(FontFamily.GenericSansSerif, 12, FontStyle.Bold, GraphicsUnit.Pixel))
                        g.DrawString(Setting("watermarkName"), font, Brushes.White, x, y);
                }
                if (picture)
                {
                    using (Image mark = Image.FromFile(Server.MapPath(Setting("watermarkImagesPath"))))
                        g.DrawImage(mark, x, y, mark.Width, mark.Height);
                }
            }
        }

        /// <summary>Saves a thumbnail beside the image, its name ending in smallImagesName, within smallImagesW x H.</summary>
        private void Thumbnail(Image image, string file, ImageFormat format)
        {
            double scale = Math.Min(1.0, Math.Min(double.Parse(Setting("smallImagesW")) / image.Width, double.Parse(Setting("smallImagesH")) / image.Height));
            using (Bitmap small = new Bitmap(image, Math.Max(1, (int)(image.Width * scale)), Math.Max(1, (int)(image.Height * scale))))
                small.Save(Path.Combine(Path.GetDirectoryName(file), Path.GetFileNameWithoutExtension(file) + Setting("smallImagesName") + Path.GetExtension(file)), format);
        }

        protected void UploadBtn_Click(object sender, EventArgs e)
        {
            if (!FileUpload1.HasFile) { Alert("errornofile"); return; }
            if (Save(FileUpload1.FileName, FileUpload1.FileBytes)) BindList();
        }

        protected void remoteupload_Click(object sender, EventArgs e)
        {
            byte[] data;
            Uri url;
            if (!Uri.TryCreate(remoteurl.Text.Trim(), UriKind.Absolute, out url) || (url.Scheme != "http" && url.Scheme != "https")) { Alert("errorremote"); return; }
            try
            {
                using (WebClient client = new WebClient()) data = client.DownloadData(url);
            }
            catch (WebException)
            {
                Alert("errorremote");
                return;
            }
            if (Save(Path.GetFileName(url.AbsolutePath), data)) BindList();
        }

        protected void RadioButtonList1_SelectedIndexChanged(object sender, EventArgs e)
        {
            bool remote = RadioButtonList1.SelectedValue == "remote";
            FileUpload1.Visible = uploadBtn.Visible = !remote;
            remoteurl.Visible = remoteupload.Visible = remote;
        }

        private string RowName(GridViewRow row) { return ((Label)row.FindControl("ListID")).Text; }

        /// <summary>The file of a row, kept inside the upload folder whatever the name says.</summary>
        private string FileOf(string name) { return Path.Combine(Folder, Path.GetFileName(HttpUtility.HtmlDecode(name))); }

        protected void File_List_RowUpdating(object sender, GridViewUpdateEventArgs e)
        {
            GridViewRow row = File_List.Rows[e.RowIndex];
            string oldName = (string)File_List.DataKeys[e.RowIndex].Values["Name"];
            string newName = Path.GetFileName(((TextBox)row.FindControl("editName")).Text.Trim());
            if (newName != "" && newName != oldName && File.Exists(FileOf(oldName)) && !File.Exists(FileOf(newName)))
            {
                File.Move(FileOf(oldName), FileOf(newName));
            }
            File_List.EditIndex = -1;
            BindList();
        }

        protected void File_List_RowCancelingEdit(object sender, GridViewCancelEditEventArgs e)
        {
            File_List.EditIndex = -1;
            BindList();
        }

        private GridViewRow[] Ticked()
        {
            return File_List.Rows.Cast<GridViewRow>().Where(r => r.FindControl("check") != null && ((CheckBox)r.FindControl("check")).Checked).ToArray();
        }

        /// <summary>Opens the first ticked file's name for editing.</summary>
        protected void editBtn_Click(object sender, EventArgs e)
        {
            GridViewRow row = Ticked().FirstOrDefault();
            if (row == null) return;
            File_List.EditIndex = row.RowIndex;
            BindList();
        }

        protected void deleteBtn_Click(object sender, EventArgs e)
        {
            foreach (GridViewRow row in Ticked())
            {
                if (File.Exists(FileOf(RowName(row)))) File.Delete(FileOf(RowName(row)));
            }
            BindList();
        }

        protected void selectAllBtn_Click(object sender, EventArgs e)
        {
            Tick(true);
        }

        protected void checkAll(object sender, EventArgs e)
        {
            Tick(((CheckBox)sender).Checked);
        }

        private void Tick(bool on)
        {
            foreach (GridViewRow row in File_List.Rows)
            {
                CheckBox check = (CheckBox)row.FindControl("check");
                if (check != null) check.Checked = on;
            }
        }
    }
}
