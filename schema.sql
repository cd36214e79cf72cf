-- The tables of the Perfiles transaction. Usuarios belongs to the larger program, which fills it;
-- only its key, the e-mail that a profile must use, is read here.
CREATE TABLE IF NOT EXISTS Usuarios (
  UEmail varchar(100) COLLATE "C" NOT NULL PRIMARY KEY
);

CREATE TABLE IF NOT EXISTS Perfiles (
  Perfiles_Email varchar(100) COLLATE "C" NOT NULL PRIMARY KEY,
  Perfiles_Foto bytea,
  UNombreUsuario varchar NOT NULL,
  Perfiles_Nombre varchar NOT NULL,
  UApellido varchar NOT NULL,
  UFiltroAutomatico smallint NOT NULL,
  UFiltroPrecio smallint NOT NULL,
  UFiltroPrecioMin integer NOT NULL,
  UFiltroPrecioMax integer NOT NULL,
  UFiltroVegetariano smallint NOT NULL,
  UFiltroVegano smallint NOT NULL,
  UFiltroDiabetico smallint NOT NULL,
  UFiltroCeliaco smallint NOT NULL,
  UFiltroCalorias smallint NOT NULL,
  UFiltroCaloriasMin integer NOT NULL,
  UFiltroCaloriasMax integer NOT NULL,
  UFiltroMomentoDia smallint NOT NULL,
  UFiltroMomentoDiaId integer,
  UFiltroPuntuacion smallint NOT NULL,
  UFiltroPuntuacionMin integer NOT NULL,
  UFiltroPuntuacionMax integer NOT NULL,
  UFiltroEstacion smallint NOT NULL,
  UFiltroEstacionId integer,
  UFiltroDificultad smallint NOT NULL,
  UFiltroDificultadMin integer NOT NULL,
  UFiltroDificultadMax integer NOT NULL,
  UFiltroCantPlatos smallint NOT NULL,
  UFiltroCantPlatosMin integer NOT NULL,
  UFiltroCantPlatosMax integer NOT NULL,
  UFiltroTiempoPreparacion smallint NOT NULL,
  UFiltroTiempoPreparacionMin integer NOT NULL,
  UFiltroTiempoPreparacionMax integer NOT NULL
);
