# Tests each job on a copy of the stub
set -e
export IIS_CONFIG=$(mktemp)
cp stubs/applicationHost.config $IIS_CONFIG
dotnet run -- /I
dotnet run -- /install
[ $(grep -o '<add' $IIS_CONFIG | wc -l) = 1 ]
dotnet run -- /u
[ $(grep -o '<add' $IIS_CONFIG | wc -l) = 0 ]
dotnet run -- /i /u | grep -q Usage
