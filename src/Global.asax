<%@ Application Language="C#" %>
<script runat="server">
    /// <summary>
    /// Hands each CONST_STR_ENABLE_MARKET_* setting to the new session under the same name, where
    /// the navigator reads which segments are switched off.
    /// </summary>
    void Session_Start(object sender, EventArgs e)
    {
        foreach (string key in ConfigurationManager.AppSettings.AllKeys)
        {
            if (key.StartsWith("CONST_STR_ENABLE_MARKET_"))
            {
                Session[key] = ConfigurationManager.AppSettings[key];
            }
        }
    }
</script>
