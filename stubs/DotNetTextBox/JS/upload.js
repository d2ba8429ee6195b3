// Stand-in for the editor's upload-dialog script: choosing a listed file, handing it to the editor,
// and the watermark and size switches of the image dialog.
function uploadFolder() { return document.getElementById("path").innerHTML; }

// A click on a listed file puts its address in the path box (and the image preview).
function add(name) {
    $("file_path").value = uploadFolder() + name;
    if ($("previewImg")) $("previewImg").src = uploadFolder() + name;
}

// The image dialog's list shows the clicked image too.
function preview(name) { add(name); }

function newFile() {
    if ($("file_path").value == "") return;
    window.opener.inserObject(null, "file", [$("file_path").value, $("file_name") ? $("file_name").value : ""]);
    window.close();
}

function newMedia() {
    if ($("file_path").value == "") return;
    window.opener.inserObject(null, "media", '<embed src="' + $("file_path").value + '" width="' + $("mediaWidth").value + '" height="' + $("mediaHeight").value
        + '" volume="' + $("vol").value + '" loop="' + $("loop").checked + '" autostart="true"></embed>');
    window.close();
}

// The watermark boxes switch the dialog's hidden settings that the upload reads.
function changeWaterMark(id) { $("config_" + id).value = $(id).checked ? "true" : "false"; }

// Keeps the preview's ratio when one side is typed.
function checksize(value, side) {
    var image = $("previewImg"), n = parseInt(value, 10);
    if (!image || !image.naturalWidth || isNaN(n)) return;
    if (side == "height") $("ImgWidth").value = Math.round(n * image.naturalWidth / image.naturalHeight);
    else $("ImgHeight").value = Math.round(n * image.naturalHeight / image.naturalWidth);
}

window.onload = function () {
    if ($("watermark") && $("config_watermark")) $("watermark").checked = $("config_watermark").value == "true";
    if ($("watermarkText") && $("config_watermarkText")) $("watermarkText").checked = $("config_watermarkText").value == "true";
};
