/*
 * Renders a multiline text box as a textarea holding the HTML-encoded Text, then writes an inline
 * script right after it. The script declares an empty options object and a baidu.editor.ui.Editor
 * built from it, then renders that editor onto the element named by the control's ClientID.
 */
namespace System.Web.UI.WebControls {
    using System;
    using System.ComponentModel;
    using System.Security.Permissions;
    using System.Web.UI;

    /// <summary>
    /// ÔÚÒ³Ãæ·¶Î§ÄÚÇø·ÖËùÓÐ¿Ø¼þ
    /// </summary>
    [ToolboxData("<{0}:UEditorNet runat=server></{0}:UEditorNet>"), DefaultProperty("Text")]
    public class UEditorNet : TextBox {
        /// <summary>
        /// ¹¹Ôì
        /// </summary>
        public UEditorNet() {
        }

        /// <summary>
        /// äÖÈ¾¿Ø¼þ
        /// </summary>
        protected override void Render(HtmlTextWriter writer) {
            base.RenderBeginTag (writer);
            // A browser drops the line break right after <textarea>, so a leading one in Text survives.
            writer.Write(writer.NewLine);
            // Encoding stops markup inside Text from closing the textarea early.
            HttpUtility.HtmlEncode(this.Text, writer);
            base.RenderEndTag (writer);
            string Space = "            ";
            
            // Í¨¹ýÆäËûJSÔÚÇ°¶Ë³õÊ¼»¯×Ô¼º
            writer.Write(@"
        ");
            writer.AddAttribute(HtmlTextWriterAttribute.Type, "text/javascript");
            writer.RenderBeginTag(HtmlTextWriterTag.Script);
            
            // Prefixing with ClientID keeps several controls apart, e.g. ClientID "Body" yields
            // Body_Option and Body_Object.
            writer.Write(@"    var "+this.ClientID + @"_Option = {");
            writer.Write(@"
");
            writer.Write(Space+@"};
");
            writer.Write(Space+"var "+this.ClientID + "_Object = new baidu.editor.ui.Editor("+this.ClientID + "_Option);" + @"
");
            // The ClientID is written as a bare script identifier, not as a quoted string.
            writer.Write(Space+this.ClientID + "_Object.render("+this.ClientID + ");");
            writer.Write(
        @"
        ");
            writer.RenderEndTag();
        }

        [System.ComponentModel.Description(
        "TextBox_TextMode"), 
        System.ComponentModel.DefaultValue(TextBoxMode.MultiLine), 
        Themeable(false), 
        System.ComponentModel.Category("Behavior")]
        public override TextBoxMode TextMode {
            // Always MultiLine, so TextBox renders a textarea whatever mode was assigned.
            get {
                return TextBoxMode.MultiLine;
            }
        }
    }
}
