<%@ WebService Class="AngularJSServices.EmployeeCheck" %>
