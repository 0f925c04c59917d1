/*
 * Runs the function block with a rod X position and wall offset taken from the arguments, one
 * process cycle per stdin line of "x y", printing its three outputs.
 */
#:project ../src/X_POSITION_LOGIC.csproj
using ProConOS_eCLR;

var fb = new X_POSITION_LOGIC { ROD_X_POS = double.Parse(args[0]), WALL_OFFSET = double.Parse(args[1]) };
fb.__Init();
string? line;
while ((line = Console.ReadLine()) != null) {
	var p = line.Split(' ');
	fb.CURRENT_X_POS = double.Parse(p[0]);
	fb.CURRENT_Y_POS = double.Parse(p[1]);
	fb.__Process();
	Console.WriteLine($"ZERO_ANGLE={fb.ZERO_ANGLE} KICK_NOW={fb.KICK_NOW} ANGLE_UP={fb.ANGLE_UP}");
}
