set -e
dotnet build -v q
# check FRAMES LINES TEXT
check()
{
	[ "$(printf "$1" | dotnet run --no-build | sed -n "$2p")" = "$3" ] || { echo "fails: $1"; exit 1; }
}
check 'mouse 0 2\n\n\n\n\n' 2 '(0, 1, 0.5) walk (0, 0, 2)'
check 'mouse 0 2\n\n\n\n\n' 5 '(0, 1, 2) idle (0, 0, 2)'
# a click on the Wall is ignored
check 'mouse 0 2\nmouse 9 9\n' 2 '(0, 1, 0.5) walk (0, 0, 2)'
# the last touch on the Ground wins
check 'touch 1 1 2 2 9 9\n' 1 '(0, 1, 0) idle (2, 0, 2)'
check 'escape\n\n' '1,$' PongMenu
