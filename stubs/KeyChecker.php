<?php
// Stand-in du serveur de licences (KeyChecker.php), qu'on ne peut pas avoir ici.
// Il reçoit la clé en POST (champ key) et, comme stand-in d'un serveur de licences,
// refuse toute clé : il ne répond jamais "Key valid".
echo 'Key invalid';
