/*
 * A navigation user control that fills a market-status panel on each load and redirects to other
 * pages from its link buttons. For each exchange segment, it writes a bold label and the status
 * value from the table that CommonMethods.GetMarketStatus() returns. It then hides each segment's
 * row whose session flag is "OFF". The tree menu's selected node value is kept in session so that
 * the matching top-level node is expanded again when the tree loads on later requests.
 */
using System;
using System.Collections;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using LORVETRO;
using LORVETRO.iNetNet;

public partial class UserControls_Navigator : System.Web.UI.UserControl
{
    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            Hashtable htMktStatus = CommonMethods.GetMarketStatus();

            _NSEEQ.Style.Add("width", "60px");
            _NSEEQ.InnerHtml = "<B>NSE EQ</B>";
            // The table is keyed by the segment code as a string. A missing key gives null, which
            // Convert.ToString() shows as an empty cell.
            _NSEEQ_Val.InnerHtml = Convert.ToString(htMktStatus["1"]);
            _NSEDERV.InnerHtml = "<B>NSE F&O</B>";
            _NSEDERV_Val.InnerHtml = Convert.ToString(htMktStatus["2"]);
            _BSEEQ.InnerHtml = "<B>BSE EQ</B>";
            _BSEEQ_Val.InnerHtml = Convert.ToString(htMktStatus["8"]);

            _MCX.InnerHtml = "<B>MCX</B>";
            _MCX_Val.InnerHtml = Convert.ToString(htMktStatus["16"]);
            _NCDEX.InnerHtml = "<B>NCDEX</B>";
            _NCDEX_Val.InnerHtml = Convert.ToString(htMktStatus["64"]);

            _NSEL.InnerHtml = "<B>NSEL</B>";
            _NSEL_Val.InnerHtml = Convert.ToString(htMktStatus["256"]);

            _MSX.InnerHtml = "<B>MCXSX</B>";
            _MSX_Val.InnerHtml = Convert.ToString(htMktStatus["1024"]);

            _NSX.InnerHtml = "<B>NSX</B>";
            _NSX_Val.InnerHtml = Convert.ToString(htMktStatus["7003"]);

            // Only the exact string "OFF" hides a row. A missing session entry converts to an
            // empty string, so the row stays visible.
            if (Convert.ToString(Session["CONST_STR_ENABLE_MARKET_NSEEQ"]) == "OFF")
            {
                trNSEEQ.Visible = false;
            }
            if (Convert.ToString(Session["CONST_STR_ENABLE_MARKET_NSEFAO"]) == "OFF")
            {
                trNSEDERV.Visible = false;
            }
            if (Convert.ToString(Session["CONST_STR_ENABLE_MARKET_BSEEQ"]) == "OFF")
            {
                trBSEEQ.Visible = false;
            }
            if (Convert.ToString(Session["CONST_STR_ENABLE_MARKET_MCXFUT"]) == "OFF")
            {
                trMCX.Visible = false;
            }
            if (Convert.ToString(Session["CONST_STR_ENABLE_MARKET_NCDEXFUT"]) == "OFF")
            {
                trNCDEX.Visible = false;
            }
            if (Convert.ToString(Session["CONST_STR_ENABLE_MARKET_NSELFUT"]) == "OFF")
            {
                trNSEL.Visible = false;
            }
            if (Convert.ToString(Session["CONST_STR_ENABLE_MARKET_MSXFUT"]) == "OFF")
            {
                trMSX.Visible = false;
            }
            if (Convert.ToString(Session["CONST_STR_ENABLE_MARKET_NSXFUT"]) == "OFF")
            {
                trNSX.Visible = false;
            }
        }
        catch (Exception ex)
        {
            // An exception part-way through skips the remaining steps. Later cells and rows then
            // keep what the markup declares, and the error is only logged.
            LogWriter.WriteLog("Navigator.ascx", "Page_Load", ex.ToString());
        }
    }
    protected void LB6_Click(object sender, EventArgs e)
    {
        // Passing false lets the current request finish instead of ending it with a
        // ThreadAbortException; the other handlers do the same.
        Response.Redirect("CreateProfile.aspx", false);
    }
    protected void LB7_Click(object sender, EventArgs e)
    {
        Response.Redirect("ActivityLog.aspx", false);
    }
    protected void LB3_Click(object sender, EventArgs e)
    {
    }
    protected void LB1_Click(object sender, EventArgs e)
    {
        Response.Redirect("OrderEntry.aspx", false);
    }
    protected void LB2_Click(object sender, EventArgs e)
    {
        Response.Redirect("MarketWatch.aspx", false);
    }
    protected void LB4_Click(object sender, EventArgs e)
    {
        Response.Redirect("OrderBook.aspx", false);
    }
    protected void LB5_Click(object sender, EventArgs e)
    {
        Response.Redirect("TradeBook.aspx", false);
    }
    protected void LB8_Click(object sender, EventArgs e)
    {
        Response.Redirect("MarketInquiry.aspx", false);
    }
    protected void LB9_Click(object sender, EventArgs e)
    {
        Response.Redirect("MarketMovement.aspx", false);
    }
    protected void LB10_Click(object sender, EventArgs e)
    {
        Response.Redirect("Limits.aspx", false);
    }
    protected void LB11_Click(object sender, EventArgs e)
    {
        // Clears the ExEntryEB session value before redirecting to the excise entry page.
        Session["ExEntryEB"] = null;
        Response.Redirect("ExciseEntry.aspx", false);
    }
    protected void LB99_Click(object sender, EventArgs e)
    {

        // The query string names the NSE index for the details page.
        Response.Redirect("IndexDetails.aspx?Index=NSE", false);

    }
    protected void LB13_Click(object sender, EventArgs e)
    {
        Response.Redirect("OptionCalc.aspx", false);
    }


    protected void tvsidemenu_SelectedNodeChanged(object sender, EventArgs e)
    {
        // The node value is treated as a one-based position among the top-level nodes. For
        // example, a value of "3" expands Nodes[2].
        Session["TVNODE"] = tvsidemenu.SelectedNode.Value;
        try
        {
            // A non-numeric value or a position outside the node list throws an exception. It is
            // swallowed, and the tree is left as it was.
            tvsidemenu.Nodes[Convert.ToInt32(Session["TVNODE"].ToString()) - 1].Expand();
        }
        catch (Exception)
        {

        }

    }
    protected void tvsidemenu_TreeNodeCheckChanged(object sender, TreeNodeEventArgs e)
    {

    }
    protected void tvsidemenu_Load(object sender, EventArgs e)
    {
        try
        {
            // Before any node has been selected, Session["TVNODE"] is null and ToString() throws.
            // The empty catch hides this, so nothing is expanded until a selection is stored.
            tvsidemenu.Nodes[Convert.ToInt32(Session["TVNODE"].ToString()) - 1].Expand();
        }
        catch (Exception)
        {

        }

    }
}
