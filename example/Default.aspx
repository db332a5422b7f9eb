<%@ Page Language="C#" ValidateRequest="false" %>
<%@ Register Assembly="UEditorNet" Namespace="System.Web.UI.WebControls" TagPrefix="ue" %>
<!DOCTYPE html>
<html>
<head>
<meta charset="utf-8" />
<script src="node_modules/baidu-ueditor/ueditor.config.js"></script>
<script src="node_modules/baidu-ueditor/ueditor.all.js"></script>
<script src="node_modules/baidu-ueditor/lang/zh-cn/zh-cn.js"></script>
</head>
<body>
<form runat="server">
<ue:UEditorNet ID="Content" runat="server" />
<asp:Button ID="Save" runat="server" Text="Save" />
<pre><%= HttpUtility.HtmlEncode(Content.Text) %></pre>
</form>
</body>
</html>
