// Stand-in for the editor's dialog script: the helpers that the dialog pages call, and their insert
// calls handed on to the editor page (the parent frame, or the opener of a dialog window).
var is_ie = /MSIE|Trident/.test(navigator.userAgent);
var Selcolor = { hideMenu: function () { } };

function $(id) { return document.getElementById(id); }

function IsColor(color) { return color == "" || /^#[0-9a-f]{6}$/i.test(color) || /^[a-z]+$/i.test(color); }

function MoreThanOne(box, message) {
    var n = parseInt(box.value, 10);
    if (isNaN(n) || n < 1) { alert(message); box.focus(); return false; }
    return true;
}

function loading() { var panel = $("loading"); if (panel) panel.style.display = ""; }

function editor() { return window.opener || (window.parent != window ? window.parent : null); }
function insertDate(text) { editor().insertDate(text); }
function insertEmot(url) { editor().insertEmot(url); }
function insertCount(value) { editor().insertCount(value); }
function inserObject(target, kind, html) { editor().inserObject(target, kind, html); }

// Keypress filter of the number boxes: digits only.
function IsDigit() {
    var e = window.event, key = e ? (e.keyCode || e.which) : 0;
    return key == 0 || (key >= 48 && key <= 57);
}

// Color boxes: asks for a color code (#RRGGBB or a name) and shows it beside the box.
function colordialog(kind) {
    var color = prompt("#RRGGBB", $("d_" + kind).value);
    if (color != null) { $("d_" + kind).value = color; $("s_" + kind).style.backgroundColor = color; }
}
