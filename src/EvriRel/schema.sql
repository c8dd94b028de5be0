-- EvriRel's tables: the columns that the program's statements read.
create table cs_shipment (shipment_num int primary key, shpdate datetime, vessl_code varchar(10), voyage varchar(20), approved bit not null default 0);
create table cs_packinglist (pack_num int primary key, shipment_num int, cnpkey varchar(20), location varchar(10), prod_num varchar(20));
create table cs_packinglistdetails (pack_num int, style varchar(20), color varchar(10), label varchar(10), dmpk varchar(10), rangefrom int, rangeto int, total_qty int, grossweight decimal(10,2), carton_length decimal(10,2), carton_width decimal(10,2), carton_height decimal(10,2), pcomm_inv varchar(20), pbol_num varchar(30));
create table zzcordrh (prod_num varchar(20) primary key, office varchar(10), due_date datetime);
create table zzxlocar (location varchar(10) primary key, loc_name varchar(60));
create table zzmvessl (vessl_code varchar(10) primary key, vessl_desc varchar(60));
create table zzxscolr (style varchar(20), color_code varchar(10), lbl_code varchar(10), dimension varchar(10), mst_qty int);
create table cs_rfq (division varchar(10), season varchar(10), location varchar(10), group_code8 varchar(8), style varchar(20), color_code varchar(10), lbl_code varchar(10), dimension varchar(10), short_desc varchar(60), color_desc varchar(60), ppk_desc varchar(60), qty int, terms varchar(20), cost decimal(10,2), cpsia_cost decimal(10,2), etd_date datetime, mfg_code varchar(20), status varchar(20), user_id varchar(20), last_mod datetime);
