/*
 * Copies a troop built as a player, prints it, applies level 2 upgrade stats to the copy and
 * prints it again.
 */
#:project ../src/Program.csproj

var copy = new TroopInfo(new TroopInfo{ IsPlayer = true });
Show("copy", copy);
copy.SetUpgradeInfo(new TroopInfo{ UpgradeLevel = 2, MaxHealth = 150, Damage = 15 });
Show("upgraded copy", copy);

static void Show(string label, TroopInfo t) =>
	Console.WriteLine($"{label}: {t.Name} ({t.Type}), level {t.UpgradeLevel}, health {t.CurrentHealth} of {t.MaxHealth}, damage {t.Damage}, {(t.IsPlayer ? "player" : "enemy")}");
