// Stand-in for the script engine's assemblies utopiatHost and utopiatControl, compiled under each name:
// the program only loads them, and nothing calls into them.
