@echo off
xcopy C:\altaVio C:\altaVioBackup /E /I /Y /EXCLUDE:C:\altaVio\Exclude.txt
