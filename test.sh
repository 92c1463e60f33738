#!/usr/bin/env bash
# Builds, then GETs GetAllEmployees from the started service over two rows
cd "$(dirname "$0")"
dotnet build src/AngularJSServices -v q || exit 1
db=src/AngularJSServices/App_Data/Test.db
rm -f $db
sqlite3 $db ".read ${db%Test.db}EmptEst.sql" "insert into EmptEst values ('Ann','1 Rd',5),('Bob','2 St',6)"
setsid bash start.sh & pid=$!
got=$(curl -sf --retry 30 --retry-delay 1 --retry-all-errors 127.0.0.1:8080/EmployeeCheck.asmx/GetAllEmployees)
kill -- -$pid
want='[{"EmpName":"Ann","EmpAddress":"1 Rd","EmpSalary":5},{"EmpName":"Bob","EmpAddress":"2 St","EmpSalary":6}]'
if [ "$got" = "$want" ]; then echo '1 passed, 0 failed'; else echo "$got"; echo '0 passed, 1 failed'; exit 1; fi
