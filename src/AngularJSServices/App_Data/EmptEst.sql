CREATE TABLE EmptEst (EmpName text, EmpAddress text, EmpSalary int);
