// Usage: dotnet run --project example -- NUMBER SEPARATOR TEMPLATE
using System;

int number = int.Parse(args[0]);
Console.WriteLine(MineWarsHelpers.GetSpeedupPrice(number));
Console.WriteLine(MineWarsHelpers.FormatNumber(number, args[1]));
Console.WriteLine(MineWarsHelpers.FormatGeneralUseTimer(number, args[2]));
Console.WriteLine(MineWarsHelpers.HourForInfo(number));
