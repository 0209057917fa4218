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
            string json = "";
            string parm = Request.QueryString["parm"];
            if (parm == "List")
            {
                json = doList();
                Response.Write(json);
            }
            if (parm == "user")
            {
                string strJson = Request.QueryString["str"];
                if (strJson != null && strJson != "")
                {
                    string strRtn = "";
                    Show_Orders_Service service = new Show_Orders_Service();
                    int rtn = service.doInsert(strJson);
                    strRtn = "{totalPorperty:" + rtn + "}";
                    Response.Write(strRtn);
                }
            }
        }

        private string doList()
        {
            Show_Orders_Service service = new Show_Orders_Service();
            List<Show_Orders> list = service.GetAllOrders();
            JavaScriptSerializer JSS = new JavaScriptSerializer();
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            JSS.Serialize(list, sb);
            string jsonText = sb.ToString();
            return jsonText;
        }
    }
}
