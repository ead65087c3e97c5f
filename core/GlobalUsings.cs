// The parts use each other's classes by their plain names; these usings let every part reach the
// others' namespaces. A class's own namespace still wins, so each part keeps its own copy of a class
// that stands in two parts. The aliases point a name that two namespaces define, or another name for
// a class that exists, at the fullest class.
global using DoorManager;
global using ZenneLix.NTimekeeper3;
global using DBManager = ZenneLix.NTimekeeper3.DBManager;
