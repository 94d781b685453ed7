// Starts the game by handing control straight to _SmallBasicProgram._Main.
_SmallBasicProgram._Main();
