<%@ Control Language="C#" AutoEventWireup="true" CodeFile="Navigator.ascx.cs" Inherits="UserControls_Navigator" %>
<table>
    <tr id="trNSEEQ" runat="server"><td id="_NSEEQ" runat="server"></td><td id="_NSEEQ_Val" runat="server"></td></tr>
    <tr id="trNSEDERV" runat="server"><td id="_NSEDERV" runat="server"></td><td id="_NSEDERV_Val" runat="server"></td></tr>
    <tr id="trBSEEQ" runat="server"><td id="_BSEEQ" runat="server"></td><td id="_BSEEQ_Val" runat="server"></td></tr>
    <tr id="trMCX" runat="server"><td id="_MCX" runat="server"></td><td id="_MCX_Val" runat="server"></td></tr>
    <tr id="trNCDEX" runat="server"><td id="_NCDEX" runat="server"></td><td id="_NCDEX_Val" runat="server"></td></tr>
    <tr id="trNSEL" runat="server"><td id="_NSEL" runat="server"></td><td id="_NSEL_Val" runat="server"></td></tr>
    <tr id="trMSX" runat="server"><td id="_MSX" runat="server"></td><td id="_MSX_Val" runat="server"></td></tr>
    <tr id="trNSX" runat="server"><td id="_NSX" runat="server"></td><td id="_NSX_Val" runat="server"></td></tr>
</table>
<asp:LinkButton ID="LB3" runat="server" OnClick="LB3_Click">Refresh</asp:LinkButton>
<asp:LinkButton ID="LB1" runat="server" OnClick="LB1_Click">Order Entry</asp:LinkButton>
<asp:LinkButton ID="LB2" runat="server" OnClick="LB2_Click">Market Watch</asp:LinkButton>
<asp:LinkButton ID="LB4" runat="server" OnClick="LB4_Click">Order Book</asp:LinkButton>
<asp:LinkButton ID="LB5" runat="server" OnClick="LB5_Click">Trade Book</asp:LinkButton>
<asp:LinkButton ID="LB6" runat="server" OnClick="LB6_Click">Create Profile</asp:LinkButton>
<asp:LinkButton ID="LB7" runat="server" OnClick="LB7_Click">Activity Log</asp:LinkButton>
<asp:LinkButton ID="LB8" runat="server" OnClick="LB8_Click">Market Inquiry</asp:LinkButton>
<asp:LinkButton ID="LB9" runat="server" OnClick="LB9_Click">Market Movement</asp:LinkButton>
<asp:LinkButton ID="LB10" runat="server" OnClick="LB10_Click">Limits</asp:LinkButton>
<asp:LinkButton ID="LB11" runat="server" OnClick="LB11_Click">Excise Entry</asp:LinkButton>
<asp:LinkButton ID="LB13" runat="server" OnClick="LB13_Click">Option Calculator</asp:LinkButton>
<asp:LinkButton ID="LB99" runat="server" OnClick="LB99_Click">NSE Index Details</asp:LinkButton>
<asp:TreeView ID="tvsidemenu" runat="server" ExpandDepth="0" OnSelectedNodeChanged="tvsidemenu_SelectedNodeChanged"
    OnTreeNodeCheckChanged="tvsidemenu_TreeNodeCheckChanged" OnLoad="tvsidemenu_Load">
    <Nodes>
        <asp:TreeNode Text="Trading" Value="1">
            <asp:TreeNode Text="Order Entry" NavigateUrl="OrderEntry.aspx" />
            <asp:TreeNode Text="Order Book" NavigateUrl="OrderBook.aspx" />
            <asp:TreeNode Text="Trade Book" NavigateUrl="TradeBook.aspx" />
        </asp:TreeNode>
        <asp:TreeNode Text="Market" Value="2">
            <asp:TreeNode Text="Market Watch" NavigateUrl="MarketWatch.aspx" />
            <asp:TreeNode Text="Market Inquiry" NavigateUrl="MarketInquiry.aspx" />
            <asp:TreeNode Text="Market Movement" NavigateUrl="MarketMovement.aspx" />
        </asp:TreeNode>
        <asp:TreeNode Text="Account" Value="3">
            <asp:TreeNode Text="Limits" NavigateUrl="Limits.aspx" />
            <asp:TreeNode Text="Activity Log" NavigateUrl="ActivityLog.aspx" />
            <asp:TreeNode Text="Create Profile" NavigateUrl="CreateProfile.aspx" />
        </asp:TreeNode>
    </Nodes>
</asp:TreeView>
