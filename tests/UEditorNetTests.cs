/*
 * Exercises the UEditorNet control without a web server by rendering it to a string and feeding it
 * a fake post-back form. Each check adds to a pass or fail counter and prints what it saw on
 * failure, and the process exit code reports whether every check passed.
 */
using System;
using System.Collections.Specialized;
using System.IO;
using System.Web.UI;
using System.Web.UI.WebControls;

class UEditorNetTests {
    static int passed, failed;

    static void Check(string name, bool ok, string seen) {
        if (ok) passed++; else { failed++; Console.WriteLine(name + " failed: " + seen); }
    }

    /// <summary>
    /// The control is rendered as a child of a new Panel, whose div wraps the output; this is why
    /// the render check expects the markup to end with a closing div.
    /// </summary>
    static string Render(Control control) {
        Panel panel = new Panel();
        panel.Controls.Add(control);
        StringWriter text = new StringWriter();
        panel.RenderControl(new HtmlTextWriter(text));
        return text.ToString();
    }

    static int Main() {
        UEditorNet editor = new UEditorNet { ID = "Content", Text = "<p>a & b</p>" };
        string html = Render(editor);
        // The text must appear HTML-encoded inside the textarea, so "<p>a & b</p>" shows up as
        // "&lt;p&gt;a &amp; b&lt;/p&gt;".
        Check("Render", html.Contains(" name=\"Content\" id=\"Content\">\n&lt;p&gt;a &amp; b&lt;/p&gt;</textarea>")
            && html.Contains("new baidu.editor.ui.Editor(Content_Option)")
            && html.Contains("Content_Object.render(Content);")
            && html.TrimEnd().EndsWith("</div>"), html);

        // Even in single-line mode the editor is expected to keep rendering a textarea.
        editor.TextMode = TextBoxMode.SingleLine;
        html = Render(editor);
        Check("TextMode", html.Contains("<textarea"), html);

        NameValueCollection form = new NameValueCollection();
        form[editor.UniqueID] = "<p>x <strong>y</strong></p>";
        ((IPostBackDataHandler)editor).LoadPostData(editor.UniqueID, form);
        Check("Post back", editor.Text == form[editor.UniqueID], editor.Text);

        Console.WriteLine(passed + " passed, " + failed + " failed");
        // Returns exit code 1 if any check failed.
        return failed == 0 ? 0 : 1;
    }
}
