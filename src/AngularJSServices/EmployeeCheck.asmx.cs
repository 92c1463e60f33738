/*
 * Reads every row of the EmptEst table over the connection string named Test, copies each row into
 * an Employee, and writes the list to the HTTP response as one JSON array. The method returns
 * nothing, so the written text is the caller's entire result.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SqlClient;
using System.Linq;
using System.Web;
using System.Web.Script.Serialization;
using System.Web.Services;

namespace AngularJSServices
{
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [System.ComponentModel.ToolboxItem(false)]
    [System.Web.Script.Services.ScriptService]
    public class EmployeeCheck : System.Web.Services.WebService
    {
        [WebMethod]
        public void GetAllEmployees()
        {
            List<Employee> employees = new List<Employee>();
            string connectionString = ConfigurationManager.ConnectionStrings["Test"].ConnectionString;
            using (SqlConnection con = new SqlConnection(connectionString))
            {
                SqlCommand cmd = new SqlCommand("Select * from EmptEst", con);
                con.Open();
                SqlDataReader dr = cmd.ExecuteReader();
                while (dr.Read())
                {
                    var employee = new Employee();
                    // A NULL name or address becomes an empty string through DBNull.ToString.
                    employee.EmpName = dr["EmpName"].ToString();
                    employee.EmpAddress = dr["EmpAddress"].ToString();
                    // A NULL salary makes Convert.ToInt32 throw, which ends the request without
                    // output.
                    employee.EmpSalary = Convert.ToInt32(dr["EmpSalary"]);
                    employees.Add(employee);
                }
            }

            JavaScriptSerializer js = new JavaScriptSerializer();
            Context.Response.Write(js.Serialize(employees));
        }
    }
}
