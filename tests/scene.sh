# Lines typed in tests/run.
printf 'enter\n3\nenter\nenter\n'
sleep 19
echo
sleep 16
printf '\nEscape\nenter\n'
