o=$(dotnet run)&&grep -qxF "$(cat resources/MaxPayne3Goons.yaml)"<<<"$o"&&grep -qx done<<<"$o"&&echo 2 passed, 0 failed
