# Stand-in for the music editor app.py: logs how it was started.
import sys
open("app.log", "w").write(f"-B: {bool(sys.flags.dont_write_bytecode)}, app: {sys.argv[0]}\n")
