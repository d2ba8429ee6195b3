// Stand-in for the editor's calculator script: a keypad in the dialog's first row, and
// computetoedit(form), which works out the expression and returns the result to insert.
document.write('<script type="text/javascript" src="JS/dialog.js"></' + 'script>');

function calcKey(key) {
    var box = document.forms["working"].expression;
    if (key == "C") box.value = "";
    else if (key == "=") computetoedit(document.forms["working"]);
    else box.value += key;
}

function computetoedit(form) {
    var text = form.expression.value.replace(/\s+/g, "");
    if (!/^[0-9+\-*\/().]+$/.test(text)) { alert(text == "" ? "0" : "?"); return ""; }
    var result = Function("return (" + text + ");")();
    if (!isFinite(result)) { alert(result); return ""; }
    form.expression.value = result;
    return String(result);
}

window.onload = function () {
    var cell = document.getElementById("realscreen").getElementsByTagName("td")[0];
    var keys = ["7", "8", "9", "/", "4", "5", "6", "*", "1", "2", "3", "-", "0", ".", "=", "+", "(", ")", "C"];
    var html = '<input type="text" name="expression" style="width:150px;text-align:right" /><br />';
    for (var i = 0; i < keys.length; i++) {
        html += '<input type="button" class="cws_button" style="width:36px" value="' + keys[i] + '" onclick="calcKey(this.value)" />' + (i % 4 == 3 ? "<br />" : "");
    }
    cell.innerHTML = html;
};
