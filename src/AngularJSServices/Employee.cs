/*
 * Holds one employee record: name, address and a whole-number salary.
 */
using System.Web;

namespace AngularJSServices
{
    public class Employee
    {
        public string EmpName { get; set; }
        public string EmpAddress { get; set; }
        public int EmpSalary { get; set; }
    }
}
