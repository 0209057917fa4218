/*
 * Answers script requests chosen by the "parm" query value. "List" writes the list from
 * GetAllOrders as JSON, and "user" passes the "str" query value to doInsert and writes back the
 * number it returns.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Service;
using Model;
using System.Web.Script.Serialization;

namespace JS
{
    public partial class Show_Order : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            string parm = Request.QueryString["parm"];
            // Each branch is checked on its own, so any other or missing parm writes nothing.
            if (parm == "List")
            {
                Response.Write(doList());
            }
            if (parm == "user")
            {
                string strJson = Request.QueryString["str"];
                // A null or empty str skips the insert and writes nothing.
                if (strJson != null && strJson != "")
                {
                    Show_Orders_Service service = new Show_Orders_Service();
                    int rtn = service.doInsert(strJson);
                    // For example, a return of 1 writes {totalPorperty:1}.
                    Response.Write("{totalPorperty:" + rtn + "}");
                }
            }
        }

        private string doList()
        {
            Show_Orders_Service service = new Show_Orders_Service();
            List<Show_Orders> list = service.GetAllOrders();
            JavaScriptSerializer JSS = new JavaScriptSerializer();
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            // The serializer appends the JSON into sb, which doList returns as text.
            JSS.Serialize(list, sb);
            return sb.ToString();
        }
    }
}
