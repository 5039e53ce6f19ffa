/*
 * Fills the shared text table mText, inherited from Localization, with Spanish strings keyed by
 * whole numbers from 1 to 406. A single static method, Prepare, does all the work, so no instance
 * is needed and the empty constructor adds nothing. The numbers fall into blocks by use: store
 * text, interface labels, hints, confirm prompts and warnings, then counter and task lines,
 * tutorial steps, intro speech lines, and achievement triples. Prepare must run before any of
 * these numbers is looked up. A second call writes the same values again rather than adding to
 * them.
 */
using UnityEngine;

/// <summary>
/// Derives from Localization only to reach the static mText. Every entry set here lands in that
/// shared table, so any later write to the same number replaces the string stored here.
/// </summary>
public class LocalizationSpanish : Localization {
	/// <summary>
	/// Left empty because Prepare is static and reads no instance state. Creating a
	/// LocalizationSpanish therefore loads no text; Prepare has to be called on its own.
	/// </summary>
	public LocalizationSpanish()
	{
	}
	/// <summary>
	/// Each statement assigns one string to one number, and the only string built from parts is
	/// entry 2. No entry 0 is written, and the highest number is 406, so mText must take every
	/// index from 1 to 406. Other code looks these strings up by number, so renumbering an entry
	/// changes what it shows.
	/// </summary>
	public static void Prepare()
	{
		// Entries 1 to 3 hold a one-line summary, a long multi-line description and a
		// comma-separated keyword list.
		mText[1]							="Gestiona tu taller de coches, de pintura, de lavado y de tuning.";
		// The plain = resets entry 2 before the appends that follow. Without it, a second call to
		// Prepare would append the whole description again and double the text.
		mText[2]							="¿Eres un apasionado de los coches? ¿Te gusta tunearlos?";
		// Each += piece starts on a new line.
		mText[2]							+="\nLávalos, dales cera, cámbiales la pintura, y repáralos. ¡Cumple los deseos de tus clientes!";
		mText[2]							+="\nCompra coches viejos, repáralos y véndelos.";
		mText[2]							+="\n¿Quieres ganar más dinero? Entérate de las tendencias más actuales y tunea los coches antes de venderlos.";
		mText[2]							+="\n¿Alerones nuevos? ¿Pntura especial? ¿Le cambiamos el motor?";
		mText[2]							+="\n¡En Car Mechanic Manager puedes hacer eso y mucho más!";
		// The feature list below is built the same way, a "- " bullet a line.
		mText[2]							+="\nCaracterísticas del juego:";
		// The counts in these bullets are literal text. Nothing in this method works them out or
		// checks them.
		mText[2]							+="\n- 8 tipos de coches";
		mText[2]							+="\n- 5 tipos de edificios";
		mText[2]							+="\n- 14 clases de servicios";
		mText[2]							+="\n- 40 niveles de mejoras";
		mText[2]							+="\n- 37 tareas especiales";
		// The %v is the spot where a value goes, so a translation must keep it exactly as written.
		// Entry 42 says the same thing with no marker, and both numbers are kept.
		mText[2]							+="\n- Sistema de cambio de tendencias";
		mText[2]							+="\n- Más de un millón de combinaciones posibles";
		mText[2]							+="\n- Ampliacion de la empresa sin límites";
		mText[2]							+="\n- Compra y alquiler de vallas publicitarias";
		
		// All keywords sit in one string, separated by commas, with no line breaks.
		mText[3]							="coches, reparación, taller, tuning, pintura, reparación, mecánico, simulador, repararlo, el propieta";
		
		mText[4]							="Cargando…";
		mText[5]							="Oferta:";
		mText[6]							="Estoy esperando la oferta…";
		mText[7]							="Tendencias";
		mText[8]							="Nuevas Tendencias en:";
		mText[9]							="Coche";
		mText[10]							="Pedido llevado a cabo";
		mText[11]							="Vende";
		mText[12]							="De acuerdo con la Tendencia:";
		mText[13]							="Compra";
		mText[14]							="Mejora";
		// The building and service names come in blocks. 43 is the workshop and 44 to 47 its four
		// services; 48 is the wash and 49 to 51 its services; 52 is paint and 53 to 55 its
		// services; 56 is tuning and 57 to 60 its services. 57 repeats the word at 44, but the
		// tuning service and the repair service are separate numbers.
		mText[15]							="Opciones";
		mText[16]							="Diamantes";
		mText[17]							="Autores";
		mText[18]							="Editor";
		mText[19]							="Grupo";
		mText[20]							="Música";
		mText[21]							="Sonidos";
		mText[22]							="Agradecimientos especiales";
		mText[23]							="Superficie";
		mText[24]							="Valla";
		mText[25]							="Nivel requerido: %v";
		mText[26]							="Google Play";
		mText[27]							="En nuestro juego de vez en cuando aparecerán las publicidades. Por cada publicidad recibirás el premio: un Diamante.";
		// Entries 28 to 32 go with the panels for ads, purchases and the sign-in and sign-out
		// actions.
		mText[28]							="¿Quieres ver la publiciadad y recibir un Diamante adicional?";
		mText[29]							="Recupera la compra";
		mText[30]							="Desconecta";
		mText[31]							="Conecta";
		mText[32]							="Elimina publicidades";
		mText[33]							="Juegos recomendados";
		mText[34]							="Pantalla completa";
		mText[35]							="Perfiles";
		mText[36]							="Añadir perfil";
		// The same text is also stored at 7, and "Compra" at 68 repeats 13. Editing one copy
		// leaves the other unchanged.
		mText[37]							="Terreno";
		mText[38]							="Cartel";
		mText[39]							="¡Hay que comprar un cartel antes!";
		mText[40]							="¡Actualmente no tienes ninguna oferta!";
		mText[41]							="Nivel";
		mText[42]							="Se requiere: Nivel";
		mText[43]							="Taller";
		// These are one-line hints covering orders, buying, licenses, trends, growing the
		// business, achievements, ads and tasks, in that order.
		mText[44]							="Motor";
		mText[45]							="Chasis";
		mText[46]							="Ruedas";
		mText[47]							="Electrónica";
		mText[48]							="Lavadero";
		mText[49]							="Lavado";
		mText[50]							="Limpieza";
		mText[51]							="Enceramiento";
		// These are car maker names and are left untranslated. Those from 84 to 89 appear again,
		// in the same order, in the license pairs from 194 to 205.
		mText[52]							="Chapa y pintura";
		mText[53]							="Color";
		mText[54]							="Detalles";
		mText[55]							="Gráficos";
		mText[56]							="Tuneo";
		mText[57]							="Motor";
		mText[58]							="Suspensión";
		mText[59]							="Llantas";
		mText[60]							="Alerones";
		mText[61]							="Oficina";
		mText[62]							="Aparcamiento";
		// Entries 93 to 107 are yes-or-no questions. From 99 to 104 they come in pairs, connect
		// first and disconnect second, one pair for each of three sign-in services.
		mText[63]							="Salida";
		mText[64]							="Pedidos";
		mText[65]							="Bolsa";
		mText[66]							="Licencias";
		mText[67]							="Tendencias";
		mText[68]							="Compra";
		mText[69]							="Logro";
		mText[70]							="Logros";
		mText[71]							="Publicidad";
		mText[72]							="Tarea";
		mText[73]							="Tareas";
		mText[74]							="¡Selecciona un coche y realiza todos los Pedidos imprescindibles!";
		mText[75]							="Compra un coche, repara y modernízalo. ¡Vende sacando el mayor beneficio!";
		mText[76]							="¡Compra las Licencias para reparar más tipos de coches!";
		// The escaped \" characters put quotation marks around the value that replaces %v. For
		// example, a value Ana would display as eliminar a "Ana".
		mText[77]							="¡Comprueba las Tendencias y moderniza los coches para venderlos por el precio máximo!";
		// Entries 108 to 114 are warnings and notices. 111 and 110 both deal with the parking lot,
		// one for removing it and one for lack of space.
		mText[78]							="¡Desarrolla tu empresa para ganar cada vez más!";
		mText[79]							="¡Consigue Logros y recibe Diamnates como el premio!";
		mText[80]							="¡Información sobre las Publiciadades!";
		mText[81]							="¡Realiza las Tareas y recibe Diamantes adicionales!";
		mText[82]							="Caronado";
		mText[83]							="Giant";
		mText[84]							="Aisan";
		mText[85]							="Stratos";
		mText[86]							="Vector";
		// This is the heading for the counter lines that follow. Entry 331 holds the same words
		// for the achievement block.
		mText[87]							="Vulcan";
		// From 118 to 167 each even number names a counter and the next odd number shows its value
		// through %v. For example, 136 "Vende coches" goes with 137 "Coches vendidos: %v". That
		// makes 25 pairs, one for money, one for points and the rest for buildings, upgrades,
		// purchases and each service.
		mText[88]							="Olsen";
		mText[89]							="Sceo";
		mText[90]							="Revton";
		mText[91]							="Tareas a realizar:";
		mText[92]							="¡Hay que lavar el coche!";
		mText[93]							="¿Seguro que quieres realizar este Pedido?";
		mText[94]							="¿Seguro que quieres comprar este coche?";
		mText[95]							="¿Seguro que quieres vender este coche?";
		mText[96]							="¿Seguramente seleccionas esta Publicidad?";
		mText[97]							="¿Seguro que quieres eliminar el aparcamiento?";
		mText[98]							="¿Seguro que quieres salir del juego?";
		mText[99]							="¿Quieres conectar con Facebook para publicar tus logros o invitar amigos a jugar?";
		mText[100]							="¿Quieres desconectar de Facebook?";
		mText[101]							="¿Quieres conectar con Google Play para seguir tus logros y compararlos con los demás?";
		mText[102]							="¿Quieres desconectar de Google Play?";
		mText[103]							="¿Quieres conectar con Game Center para seguir tus logros y compararlos con los demás?";
		mText[104]							="¿Quieres desconectar de Game Center?";
		mText[105]							="¿Quieres eliminar totalmente las publicidades en el juego?";
		mText[106]							="¿Quieres recuperar las mercancías compradas antes?";
		mText[107]							="¿Seguro que quieres eliminar a \"%v\"?";
		mText[108]							="¡No tienes cartel libre!";
		mText[109]							="No tienes espacio libre para el Cartel. Aumenta el territorio para comprar más carteles.";
		mText[110]							="No tienes espacio libre. Intenta desplazar edificios. Puedes también eliminar el aparcamiento o aumentar el territorio.";
		mText[111]							="¡No puedes eliminar el aparcamiento si hay un coche estacionado en él!";
		mText[112]							="En la Oficina hay una nueva Tarea. Comprueba como puedes conseguir nuevos Diamantes.";
		mText[113]							="Han aparecido nuevas Tendencias. Comprueba que es lo que buscan los clientes ahora.";
		mText[114]							="¡Ya existe un perfil con ese nombre!";
		mText[115]							="¡Te invito a jugar a este juego!";
		mText[116]							="¡Invita a tus amigos a jugar!";
		
		mText[117]							="El mejor resultado";
		mText[118]							="Gana";
		mText[119]							="Se ha ganado: %v";
		mText[120]							="Acumula Puntos";
		mText[121]							="Puntos acumulados: %v";
		mText[122]							="Compra Edificios";
		mText[123]							="Edificios comprados: %v";
		mText[124]							="Realiza la Mejora";
		mText[125]							="Se ha realizado la Mejora: %v";
		mText[126]							="Compra Servicios";
		mText[127]							="Servicios comprados: %v";
		mText[128]							="Compra las Licencias";
		mText[129]							="Licencias compradas: %v";
		mText[130]							="Realiza las Tareas";
		mText[131]							="Tareas realizadas: %v";
		mText[132]							="Alquila la Publicidad";
		mText[133]							="Se ha alquilado la Publicidad: %v";
		mText[134]							="Realiza los Pedidos";
		mText[135]							="Pedidos realizados: %v";
		mText[136]							="Vende coches";
		mText[137]							="Coches vendidos: %v";
		mText[138]							="Vende en Tendencias 100%";
		mText[139]							="Se ha vendido en Tendencias 100%: %v";
		mText[140]							="Repara las Ruedas";
		mText[141]							="Ruedas reparadas: %v";
		mText[142]							="Repara los chasis";
		mText[143]							="Chasis reparados: %v";
		mText[144]							="Repara los motores";
		mText[145]							="Motores reparados: %v";
		mText[146]							="Repara la Electrónica";
		mText[147]							="Electrónica reparada: %v";
		mText[148]							="Lava los coches";
		mText[149]							="Coches lavados: %v";
		mText[150]							="Limpia los coches";
		mText[151]							="Coches limpiados: %v";
		mText[152]							="Encera los coches";
		mText[153]							="Coches encerados: %v";
		mText[154]							="Modifica el color";
		mText[155]							="Color modificado: %v";
		mText[156]							="Pon Detalles";
		mText[157]							="Detalles puestos: %v";
		mText[158]							="Pon gráficos";
		mText[159]							="Gráficos puestos: %v";
		mText[160]							="Tunea el Motor";
		mText[161]							="Motor tuneado: %v";
		mText[162]							="Tunea la Suspensión";
		// Six license pairs follow, in the maker order of 84 to 89. Giant at 83 has no pair here.
		mText[163]							="Suspensión tuneada: %v";
		mText[164]							="Tunea las Llantas";
		mText[165]							="Llantas tuneadas: %v";
		mText[166]							="Tunea los Alerones";
		mText[167]							="Alerones tuneados: %v";
		// Numbers 168 to 239 are task texts. They come in pairs: an even number holds the order
		// and the next odd number holds the progress or done line.
		// From here the done lines carry no %v. These tasks are one-off purchases rather than
		// counts.
		mText[168]							="Compra el Taller de barnizado";
		mText[169]							="Se ha comprado el Taller de barnizado";
		mText[170]							="Compra el Tuneo";
		// From 206 the done lines carry %v again. The one-off purchase tasks end at 205, and 206
		// to 211 count cars repaired, sold, and sold at a full trend match.
		mText[171]							="Tuneo comprado";
		mText[172]							="Compra el Servicio en el Taller: Chasis";
		mText[173]							="Servicio comprado en el Taller: Chasis";
		mText[174]							="Compra el Servicio en el Taller: Motor";
		mText[175]							="Servicio comprado en el Taller: Motor";
		mText[176]							="Compra el Servicio en el Taller: Electrónica";
		mText[177]							="Servicio comprado en el Taller: Electrónica";
		mText[178]							="Compra el Servicio en el Taller: Limpieza";
		mText[179]							="Servicio comprado en el Taller: Limpieza";
		mText[180]							="Compra el Servicio en el Taller: Enceramiento";
		mText[181]							="Servicio comprado en el Taller: Enceramiento";
		mText[182]							="Compra el Servicio en el Taller de barnizado: Detalles";
		mText[183]							="Servicio comprado en el Taller de barnizado: Detalles";
		mText[184]							="Compra el Servicio en el Taller de barnizado: Gráficos";
		mText[185]							="Servicio comprado en el Taller de barnizado: Gráficos";
		mText[186]							="Compra el Servicio en el Tuneo: Suspensión";
		mText[187]							="Servicio comprado en el Tuneo: Suspensión";
		mText[188]							="Compra el Servicio en el Tuneo: Alerones";
		mText[189]							="Servicio comprado en el Tuneo: Alerones";
		mText[190]							="Compra el Servicio en el Tuneo: Llantas";
		mText[191]							="Servicio comprado en el Tuneo: Llantas";
		mText[192]							="Compra el Territorio";
		mText[193]							="Territorio comprado";
		mText[194]							="Compra la Licencia: Aisan";
		mText[195]							="Licencia comprada: Aisan";
		mText[196]							="Compra la Licencia: Stratos";
		mText[197]							="Licencia comprada: Stratos";
		mText[198]							="Compra la Licencia: Vector";
		mText[199]							="Licencia comprada: Vector";
		mText[200]							="Compra la Licencia: Vulcan";
		mText[201]							="Licencia comprada: Vulcan";
		mText[202]							="Compra la Licencia: Olsen";
		mText[203]							="Licencia comprada: Olsen";
		mText[204]							="Compra la Licencia: Sceo";
		mText[205]							="Licencia comprada: Sceo";
		mText[206]							="Repara el coche";
		mText[207]							="Coche reparado: %v";
		mText[208]							="Vende el coche";
		mText[209]							="Coche vendido: %v";
		mText[210]							="Vende el coche con la Tendencia 100%";
		mText[211]							="Coche vendido con la Tendencia 100%: %v";
		// Numbers 212 to 239 repeat the service wording of 140 to 167 in the singular, for tasks
		// about a single car. The duplicates stay separate numbers.
		mText[212]							="Repara las Ruedas";
		mText[213]							="Ruedas reparadas: %v";
		// Each number in this run is its counterpart from 140 to 167 plus 72. For example, 214
		// "Repara el Chasis" matches 142, and 218 matches 146. Wording may still differ between
		// the two copies: 222 and 224 name the upholstery and the bodywork where 150 and 152 name
		// the car.
		mText[214]							="Repara el Chasis";
		mText[215]							="Chasis reparado: %v";
		mText[216]							="Repara el Motor";
		mText[217]							="Motor reparado: %v";
		mText[218]							="Repara la Electrónica";
		mText[219]							="Electrónica reparada: %v";
		mText[220]							="Lava el coche";
		mText[221]							="Coche lavado: %v";
		mText[222]							="Limpia el Tapizado.";
		mText[223]							="Tapizado limpiado: %v";
		mText[224]							="Encera la carocería";
		mText[225]							="Carocería encerada: %v";
		mText[226]							="Modifica el color";
		mText[227]							="Color modificado: %v";
		mText[228]							="Pon Detalles";
		mText[229]							="Detalles puestos: %v";
		mText[230]							="Pon gráficos";
		mText[231]							="Gráficos puestos: %v";
		mText[232]							="Tunea el Motor";
		mText[233]							="Motor tuneado: %v";
		mText[234]							="Tunea la Suspensión";
		mText[235]							="Suspensión tuneada: %v";
		mText[236]							="Tunea las Llantas";
		mText[237]							="Llantas tuneadas: %v";
		mText[238]							="Tunea los Alerones";
		mText[239]							="Alerones tuneados: %v";
		// The four pairs from 240 to 247 each hold a short title and the matching ad-finished
		// line.
		mText[240]							="Diner Mania";
		mText[241]							="Se ha terminado la publicidad de Diner Mania";
		mText[242]							="CMS";
		mText[243]							="Se ha terminado la publicidad Car Mechanic Simulator 2014";
		mText[244]							="Farm Fix";
		mText[245]							="Se ha terminado la publicidad Farm Fix Simulator 2014";
		mText[246]							="Truck Fix";
		mText[247]							="Se ha terminado la publicidad Truck Fix Simulator 2014";
		
		
		// Entries 248 to 297 read as one guided walkthrough. The steps start with buying and
		// placing the workshop, then the first repair order, and go on to buying and selling cars,
		// trends, licenses, billboards, tasks and statistics.
		mText[248]							="Bienvenido al juego Car Mechanic Manager.";
		mText[249]							="Ésta es tu Oficina. Aquí gestionas los elementos diferentes del juego.";
		mText[250]							="Primero tenemos que crear la oportunidad de reparar coches.";
		mText[251]							="Aquí controlas el desarrollo de tu empreza. Empecemos por las compras.";
		mText[252]							="Selecciona el edificio Taller.";
		mText[253]							="Puedes comprar cada mercancía con el Dinero o con Diamantes.";
		mText[254]							="Puedes desplazar el edificio a cualquier lugar libre.";
		mText[255]							="Luego podrás aumentar el territorio de la empresa para que quepan más edificios.";
		mText[256]							="Desplaza el edificio a una dirección elegida.";
		// 257 and 258 give the same instruction, one in tap wording ("Pulsa") and one in click
		// wording ("Haz click"). The same split holds for 298 and 299, 301 and 302, and 305 and
		// 306. This method stores both and does not choose between them.
		mText[257]							="¡Estupendo! Pulsa cualquier lugar fuera del edificio para aceptar la colocación.";
		mText[258]							="¡Estupendo! Haz click en cualquier lugar fuera del edificio para aceptar ubicación.";
		mText[259]							="Verifiquemos que se puede hacer en nuestro Taller.";
		mText[260]							="Empecemos por el primer nivel. Al subir de nivel, el trabajo se vuelve más rápido y aparecen nuevos tipos de Servicios.";
		mText[261]							="Aquí puedes aumentar el nivel de este edificio.";
		mText[262]							="De momento se puede reparar solamente las Ruedas. Para otros Servicios hay que trabajar más.";
		mText[263]							="¡Ahora vamos a comprar el Aparcamiento!";
		mText[264]							="El Aparcamiento es necesario en caso de mayor número de coches reparados.";
		mText[265]							="Ya tenemos el Taller y el Aparcamiento - ¡ya es la hora para el primer Pedido!";
		mText[266]							="Éste es el listado de Pedidos de reparar coches. ¡Un cliente ya está esperando!";
		mText[267]							="En este coche hay que reparar las Ruedas. Por cada Servicio realizado recibirás el Dinero y los Puntos que te ayudarán subir de Nivel.";
		mText[268]							="El coche del cliente se entregará en un momento…";
		mText[269]							="¡Ya está! Traslada el cochce al Taller.";
		mText[270]							="Por encima del coche se pueden ver los Servicios disponibles en la actualidad. Realiza el Servicio de Ruedas.";
		mText[271]							="En este momento el Servicio tarda bastante. ¡Al aumentar el nivel del edificio, reduciremos este tiempo de forma significativa!";
		mText[272]							="¡Enhorabuena! El primer Servicio se ha realizado.";
		mText[273]							="Ahora devolvemos el coche al cliente contento. Recibiremos nuestros primeros Puntos y el Dinero.";
		mText[274]							="Hay que desarrollar la empresa. ¡Compremos el siguiente edificio!";
		mText[275]							="Los coches vuelven a ensuciarse constantemente. El lavadero es una idea estupenda para ganar más.";
		mText[276]							="Podemos comprar coches y luego venderlos.";
		mText[277]							="Podemos modificar el coche que hemos comprado para ganar lo máximo que posible.";
		mText[278]							="Hay una primera oferta de la venta, ¡compramos!";
		mText[279]							="La entrega del coche puede durar un poco...";
		mText[280]							="Traslada el coche al Taller.";
		mText[281]							="El Coche está reparado. Lavémoslo para ganar más.";
		mText[282]							="Empieza a lavar el coche.";
		mText[283]							="De momento no podemos hacer nada más. Vale la pena comprar otros edificios para usar las Tendencias vigentes.";
		mText[284]							="Vamos a vender el coche que está de acuerdo con las Tendencias por el precio mayor. Podemos comprobar las Tendencias en cualquier momento.";
		mText[285]							="En las Tendencias vemos solamente los coches cuya Licencia disponemos. De momento vemos solamente la información sobre un modelo.";
		mText[286]							="Veamos si nuestro coche está de acuerdo con la Tendencia vigente.";
		// The doubled figure is only a statement in the text. No payout is worked out here.
		mText[287]							="Ganaremos más si hay más elementos que están de acuerdo con las Tendencias. ¡Si hay 100% de elementos que están conformes, ganaremos el doble!";
		mText[288]							="Compremos la siguiente Licencia.";
		mText[289]							="Seleccionamos la Licencia para reparar el coche Giant.";
		mText[290]							="Podemos alquilar espacios publicitarios. Es siempre una ganancia adicional.";
		mText[291]							="Primero tenemos que comprar un Cartel.";
		mText[292]							="Ahora podemos alquilar el espacio publicitario.";
		mText[293]							="Hay primera oferta. Hay que aprovechar cada posibilidad de ganar - ¡alquilamos!";
		// 294 and 295 differ only in the second reward, Diamonds in one and Money in the other.
		// Both are kept because they are separate numbers.
		mText[294]							="Al realizar la Tarea recibiremos los Puntos adicionales y los Diamantes.";
		mText[295]							="Al realizar la Tarea recibiremos los Puntos adicionales y el Dinero.";
		mText[296]							="Aquí encontrarás las estadísticas detalladas de toda la carrera. Los datos se actualizan constantemente.";
		mText[297]							="Ya sabes todo lo que es necesario para llevar a cabo este negocio. ¡Mucha suerte!";
		// Entries 298 to 317 are short action prompts in parentheses, one for each kind of step
		// the walkthrough asks for.
		mText[298]							="(Pulsa en cualquier lugar para continuar)";
		mText[299]							="(Haz click en cualquier lugar de la pantalla para continuar)";
		mText[300]							="(Marca la Oficina)";
		mText[301]							="(Pulsa aquí)";
		mText[302]							="(Haz click aquí)";
		mText[303]							="(Haz click en el Taller)";
		mText[304]							="(Traslada el Edificio)";
		mText[305]							="(Pulsa en cualquier lugar fuera del Taller)";
		mText[306]							="(Haz click en cualquier lugar fuera del Taller)";
		mText[307]							="(Espera el remolque)";
		mText[308]							="(Marca el coche)";
		mText[309]							="(Agarra y arrastra el coche)";
		mText[310]							="(Empieza el Servicio)";
		mText[311]							="(Espera hasta el final del Servicio)";
		mText[312]							="(Compra el Edificio)";
		mText[313]							="(Compra el Aparcamiento)";
		mText[314]							="(Compra la Licencia)";
		mText[315]							="(Compra el Coche)";
		mText[316]							="(Acepta el Pedido)";
		mText[317]							="(Alquila la publicidad)";
		// Entries 318 to 330 are lines of a single speaker's story. 321 uses the feminine
		// "apreciada", so rewording should keep that agreement.
		mText[318]							="Soy yo.";
		mText[319]							="Me encanta este trabajo.";
		mText[320]							="Los coches son mi afición.";
		mText[321]							="Debería sentirme apreciada… ¿Pero qué espero?";
		mText[322]							="¿Y qué tengo de esto?";
		mText[323]							="Y así... hay diplomas...";
		mText[324]							="Otra vez las diplomas... y más diplomas...";
		mText[325]							="Pero... pensemos...";
		mText[326]							="El taller y yo - esto está OK...";
		mText[327]							="Eliminamos el jefe...";
		mText[328]							="¡Sí!";
		mText[329]							="¡Exactamente!";
		mText[330]							="¡Es la hora para empezar mi propio negocio!";
		
		mText[331]							="El mejor resultado";
		// The three-entry groups go in the same order as the achievement counters at 118 to 167, from
		// money and points through each service.
		mText[332]							="Pez Gordo";
		// The goal figures, such as 1.000.000$ and 5.000, use Spanish thousands separators and are
		// plain text. Nothing in this method ties them to any counter value.
		mText[333]							="Gana 1.000.000$";
		mText[334]							="Se ha ganado 1.000.000$";
		mText[335]							="Colector afanoso";
		mText[336]							="Acumula 5.000 Puntos";
		mText[337]							="Se han acumulados 5.000 Puntos";
		mText[338]							="Constructor intrépido";
		mText[339]							="Compra 6 Edificios";
		mText[340]							="Se han comprado 6 Edificios";
		mText[341]							="Manitas";
		mText[342]							="Realiza 30 Mejoras";
		mText[343]							="Se han realizado 30 Mejoras";
		mText[344]							="Concentrado en el Objetivo";
		mText[345]							="Compra 16 Servicios";
		mText[346]							="Se han comprado 16 Servicios";
		mText[347]							="Coleccionista";
		mText[348]							="Compra 7 Licencias";
		mText[349]							="Se han comprado 7 Licencias";
		mText[350]							="Listo para Realizar Cualquier Tarea";
		mText[351]							="Lleva a cabo 20 Tareas";
		mText[352]							="Se han llevado a cabo 20 Tareas";
		mText[353]							="El Señor de las Publicidades";
		mText[354]							="Termina 20 Publicidades";
		mText[355]							="Se han terminadas 20 Publicidades";
		mText[356]							="Virtuoso del Servicio";
		mText[357]							="Realiza 100 Pedidos";
		mText[358]							="Se han realizadas 100 Pedidos";
		mText[359]							="Super Trabajador";
		mText[360]							="Vende 100 coches";
		mText[361]							="Se han vendido 100 coches";
		mText[362]							="Siempre en la cima";
		mText[363]							="Vende 50 coches en Tendencias 100%";
		mText[364]							="Se han vendido 50 coches en Tendencias 100%";
		mText[365]							="Vulcanizador Chiflado";
		mText[366]							="Repara las Ruedas 200 veces";
		mText[367]							="Las Ruedas se han reparado 200 veces";
		mText[368]							="Silenciador de platino";
		mText[369]							="Repara Chasis 200 veces";
		mText[370]							="Los chasis se han reparados 200 veces";
		// Each achievement is a triple: title, goal, then done line. Group k starts at 332 + 3k
		// and matches counter pair 118 + 2k. For example, engine repair is pair 144/145, so k =
		// (144 − 118) / 2 = 13, and its triple starts at 332 + 39 = 371.
		mText[371]							="Pistón de oro";
		mText[372]							="Repara los Motores 200 veces";
		mText[373]							="Los Motores se han reparado 200 veces";
		mText[374]							="Siempre siguiendo la corriente";
		mText[375]							="Repara la Electrónica 200 veces";
		mText[376]							="Electrónica reparada 200 veces";
		mText[377]							="Amante de baños";
		mText[378]							="Lava 150 coches";
		mText[379]							="Se han lavado 150 coches";
		mText[380]							="Límpido";
		mText[381]							="Limpia 150 coches";
		mText[382]							="Se han limpiado 150 coches";
		mText[383]							="Maestro en Pulir";
		mText[384]							="Encera 150 coches";
		mText[385]							="Se han encerados 150 coches";
		mText[386]							="Artista Pintor";
		mText[387]							="Cambia el color 100 veces";
		mText[388]							="Se ha cambiado el color 100 veces";
		mText[389]							="Amante de Detalles";
		mText[390]							="Pon Detalles 100 veces";
		mText[391]							="Se han puesto las Detalles 100 veces";
		mText[392]							="Maestro de Graffiti";
		mText[393]							="Pon Gráficos 100 veces";
		mText[394]							="Se han puesto Gráficos 100 veces";
		mText[395]							="Rápido y Furioso";
		mText[396]							="Tunea el Motor 100 veces";
		mText[397]							="Se ha tuneado el Motor 100 veces";
		mText[398]							="Genio de Suspensión";
		mText[399]							="Tunea la Suspensión 100 veces";
		mText[400]							="Se ha tuneado la Suspensión 100 veces";
		mText[401]							="Conecedor Verdadero";
		mText[402]							="Tunea Llantas 100 veces";
		mText[403]							="Se han tuneado las Llantas 100 veces";
		// This last triple ends at 406, the highest number Prepare writes.
		mText[404]							="Maníaco de carreras";
		mText[405]							="Tunea Alerones 100 veces";
		mText[406]							="Se han tuneado los Alerones 100 veces";
	}
}
